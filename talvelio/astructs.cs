/*
 * Converts a set of records to and from the tagged CMsg message format, and dumps each as text.
 * Each class fixes its message number and name in its constructor. Load fills fields from a CMsg
 * after handing both numbers to CheckMsgNum. ToMsg builds a new CMsg under the same number, and
 * ToString renders a dump through DumpBegin, DumpTag and DumpEnd. Nested records travel under
 * integer tags, singly through GetMsgVal and SetValue and as rows through GetMsgArr with one
 * SetValue per row. Load, ToMsg and ToString visit fields in the same order, and records nest:
 * M_DualBarrPff holds M_SglBarrB, which holds M_UnderSglBarr rows.
 */
#pragma warning disable 0219
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    ///  OptFwd() initializes repository.
    ///  OptFwd_q() returns the description of repository.
    public class M_FxFwdStart : CMsgBase
    {
        /// <summary>
        /// Single nested records like this one are replaced by new instances on each Load, so a
        /// reference taken before a Load no longer points at the object's current data afterwards.
        /// ToMsg writes tag 4488 only while the field is non-null.
        /// </summary>
        public M_OptFwd mOptFwd; /// OPTION [492a, m_iMsgNum 4488]
        public M_SensitivityB mSensitivityB; /// SENSITIVITY SPECIFICATION [492h1, m_iMsgNum 4532]
        /// <summary>
        /// Collections keep their instance across Load calls: Load clears and refills the same
        /// ObservableCollection. Code that holds the reference or listens to CollectionChanged
        /// therefore sees a clear followed by one add per incoming row.
        /// </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB; /// for underlying FX specs. [492i, m_iMsgNum 4533]
        public ObservableCollection<M_UnderData> maUnderData; /// for underlying FX data. [492j, m_iMsgNum 4534]
        public M_InstInfo mInstInfo; /// general instrument info. [492k, m_iMsgNum 4535]
        /// <summary>
        /// Row order is kept from the message through Load, ToMsg and ToString, so row[0] in the
        /// dump is the first 4536 entry read.
        /// </summary>
        public ObservableCollection<M_RateCrvB> maRisklessCrv; /// array of riskless curves [492l, m_iMsgNum 4536]
        public M_RateCrvB mDcntCrv; /// special discount curve [492m, m_iMsgNum 4537]
        public M_OptSched mOptSched; /// Option's schedule (maturity) [492n, m_iMsgNum 4566]

        /// IDN_FXFWD, 917a1
        public M_FxFwdStart()
            : base()
        {
            // ToMsg stamps m_iMsgNum on the CMsg it builds, and Load passes it to CheckMsgNum
            // together with the incoming message's own GetSelfNum value.
            m_iMsgNum = 3570;
            m_sMsgName = "M_FxFwdStart";
        }

        /// <summary>
        /// Fills the fields from p_pMsg in declaration order. Once CheckMsgNum returns, each single
        /// record gets a new instance, whatever the message holds for its tag. A collection changes
        /// only when GetMsgArr returns a non-null sequence, and a present array replaces all
        /// earlier rows rather than merging. For example, three old maUnderData rows and a two-row
        /// 4534 array leave exactly two.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before CheckMsgNum, so every field, collections included,
            // keeps its current value.
            if (null == p_pMsg)
            {
                return;
            }
            // Runs before any field is assigned, so anything CheckMsgNum does with a mismatched
            // number happens while the object is still unchanged.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Reused by the three array reads below; each read overwrites it before its null test.
            ObservableCollection<CMsg> pSequence = null;

            // The old mOptFwd is discarded and replaced before loading.
            mOptFwd = new M_OptFwd();
            mOptFwd.Load(p_pMsg.GetMsgVal(4488));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            // When the message has no 4533 array, the field keeps its previous value, which is null
            // on a fresh object.
            pSequence = p_pMsg.GetMsgArr(4533);
            if (null != pSequence)
            {
                if (null == maUnderSpecB)
                {
                    // Created only when an array actually arrives. A fresh object whose messages
                    // never carry 4533 keeps a null collection, and ToString then omits the
                    // section.
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                }
                // Clearing before the refill makes the collection mirror the incoming array
                // exactly. An empty array yields an empty, non-null collection.
                maUnderSpecB.Clear();
                foreach (CMsg it in pSequence)
                {
                    // Each row gets its own new instance, loaded in sequence order, so index i
                    // here matches row[i] in ToString.
                    M_UnderSpecB obj = new M_UnderSpecB();
                    obj.Load(it);
                    maUnderSpecB.Add(obj);
                }
            }

            // Same rule as 4533: a missing array leaves the field as it was.
            pSequence = p_pMsg.GetMsgArr(4534);
            if (null != pSequence)
            {
                if (null == maUnderData)
                {
                    maUnderData = new ObservableCollection<M_UnderData>();
                }
                // Clearing the reused instance, rather than assigning a new one, keeps outside
                // references to maUnderData pointing at the current rows.
                maUnderData.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_UnderData obj = new M_UnderData();
                    obj.Load(it);
                    maUnderData.Add(obj);
                }
            }

            // Recreated even when the message has nothing under 4535. The new M_InstInfo receives
            // whatever GetMsgVal returns for the tag.
            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            // The special discount curve 4537 is a single record with its own tag, separate from
            // this array.
            pSequence = p_pMsg.GetMsgArr(4536);
            if (null != pSequence)
            {
                if (null == maRisklessCrv)
                {
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                }
                maRisklessCrv.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_RateCrvB obj = new M_RateCrvB();
                    obj.Load(it);
                    maRisklessCrv.Add(obj);
                }
            }

            // Unlike maRisklessCrv, this curve always gets a new M_RateCrvB instance, so even a
            // message without 4537 replaces the old object.
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            mOptSched = new M_OptSched();
            mOptSched.Load(p_pMsg.GetMsgVal(4566));

        }

        /// <summary>
        /// Builds a fresh CMsg stamped with m_iMsgNum and writes the fields in Load's order. Null
        /// records and null collections are skipped, so a newly constructed object yields a message
        /// carrying no nested tags.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg p_pMsg = new CMsg(this.m_iMsgNum);
            if (null != mOptFwd)
            {
                p_pMsg.SetValue(4488, this.mOptFwd.ToMsg());
            }

            if (null != mSensitivityB)
            {
                p_pMsg.SetValue(4532, this.mSensitivityB.ToMsg());
            }

            if (null != maUnderSpecB)
            {
                // Every row is passed to SetValue under the same tag 4533, in collection order. An
                // empty collection makes no call at all, so the message carries nothing for the
                // tag, exactly as when the collection is null.
                foreach (M_UnderSpecB it in maUnderSpecB)
                {
                    p_pMsg.SetValue(4533, it.ToMsg());
                }
            }

            if (null != maUnderData)
            {
                foreach (M_UnderData it in maUnderData)
                {
                    p_pMsg.SetValue(4534, it.ToMsg());
                }
            }

            if (null != mInstInfo)
            {
                p_pMsg.SetValue(4535, this.mInstInfo.ToMsg());
            }

            if (null != maRisklessCrv)
            {
                foreach (M_RateCrvB it in maRisklessCrv)
                {
                    p_pMsg.SetValue(4536, it.ToMsg());
                }
            }

            if (null != mDcntCrv)
            {
                p_pMsg.SetValue(4537, this.mDcntCrv.ToMsg());
            }

            if (null != mOptSched)
            {
                p_pMsg.SetValue(4566, this.mOptSched.ToMsg());
            }
            return p_pMsg;
        }

        /// <summary>
        /// Produces a text dump framed by DumpBegin and DumpEnd; records go through DumpTag, while
        /// collections are expanded inline. Two underlying rows, for example, print
        /// "maUnderSpecB:[" and a newline, then "row[0] " with the first row's text, then "row[1] "
        /// with the second, then "]" and a newline.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rsb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rsb, "mOptFwd", this.mOptFwd);
            DumpTag(rsb, "mSensitivityB", this.mSensitivityB);
            // A null collection prints nothing, not even its name, while an empty one prints the
            // bracket pair with no rows, so the two states can be told apart in the dump.
            if (null != this.maUnderSpecB)
            {
                rsb.Append("maUnderSpecB:[\n");
                for (Int32 i = 0; i < maUnderSpecB.Count; i++)
                {
                    // Rows are separated only by the "row[i] " prefix; any line break between rows
                    // comes from the row's own ToString.
                    rsb.Append(String.Format("row[{0}] ", i) + this.maUnderSpecB[i].ToString());
                }
                rsb.Append("]\n");
            }

            if (null != this.maUnderData)
            {
                rsb.Append("maUnderData:[\n");
                for (Int32 i = 0; i < maUnderData.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maUnderData[i].ToString());
                }
                rsb.Append("]\n");
            }

            DumpTag(rsb, "mInstInfo", this.mInstInfo);
            if (null != this.maRisklessCrv)
            {
                rsb.Append("maRisklessCrv:[\n");
                for (Int32 i = 0; i < maRisklessCrv.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maRisklessCrv[i].ToString());
                }
                rsb.Append("]\n");
            }

            DumpTag(rsb, "mDcntCrv", this.mDcntCrv);
            DumpTag(rsb, "mOptSched", this.mOptSched);
            DumpEnd(rsb);
            return rsb.ToString();
        }
    } /// End of M_FxFwdStart

    ///  FdmBasicOneStarPayoff() initializes repository.
    ///  FdmBasicOneStarPayoff_q() returns the description of repository.
    public class M_StarAutoRangeFdm : CMsgBase
    {
        /// <summary>
        /// Tags 4532 through 4537 here carry the same record types as in M_FxFwdStart. The records
        /// specific to this class are under 4442, 4446, 4531 and 4543.
        /// </summary>
        public M_MonDataStar mMonDataStar; /// Monitoring data for STAR [488a, m_iMsgNum 4442]
        public M_StarSched mStarSched; /// Star Schedule [488e, m_iMsgNum 4446]
        public M_FdmParam mFdmParam; /// The parameters used by the FDM procedure [488x, m_iMsgNum 4531]
        public M_SensitivityB mSensitivityB; /// SENSITIVITY SPECIFICATION [488y, m_iMsgNum 4532]
        public ObservableCollection<M_UnderSpecB> maUnderSpecB; /// for underlying FX specs. [488z, m_iMsgNum 4533]
        public ObservableCollection<M_UnderData> maUnderData; /// for underlying FX data. [488aa, m_iMsgNum 4534]
        public M_InstInfo mInstInfo; /// general instrument info. [488ab, m_iMsgNum 4535]
        public ObservableCollection<M_RateCrvB> maRisklessCrv; /// array of riskless curves [488ac, m_iMsgNum 4536]
        public M_RateCrvB mDcntCrv; /// special discount curve [488ad, m_iMsgNum 4537]
        /// <summary>
        /// Last in Load, ToMsg and ToString order; written under tag 4543 only when non-null.
        /// </summary>
        public M_StarAutoRangePayoff mStarAutoRangePayoff; /// SSTAR autocall: payoff specification [488af, m_iMsgNum 4543]

        /// IDN_STAR_AUTO_RANGE_FDM, 911p3
        public M_StarAutoRangeFdm()
            : base()
        {
            // 3533 is distinct from the 3532 of M_StarAutoPlainCpnFdm, whose fields match this
            // class apart from the payoff record and its tag.
            m_iMsgNum = 3533;
            m_sMsgName = "M_StarAutoRangeFdm";
        }

        /// <summary>
        /// Same loading rules as M_FxFwdStart, for message number 3533. A null message leaves all
        /// fields unchanged, and single records are always recreated.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
            {
                return;
            }
            // The number check comes before any field is touched.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> pSequence = null;

            // Four single records are replaced one after another before the first array. A message
            // lacking any of their tags still gets a new instance for that field.
            mMonDataStar = new M_MonDataStar();
            mMonDataStar.Load(p_pMsg.GetMsgVal(4442));

            mStarSched = new M_StarSched();
            mStarSched.Load(p_pMsg.GetMsgVal(4446));

            mFdmParam = new M_FdmParam();
            mFdmParam.Load(p_pMsg.GetMsgVal(4531));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            // A missing array leaves the field untouched.
            pSequence = p_pMsg.GetMsgArr(4533);
            if (null != pSequence)
            {
                if (null == maUnderSpecB)
                {
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                }
                // Keeping the same collection object means bindings to maUnderSpecB stay attached
                // across reloads.
                maUnderSpecB.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_UnderSpecB obj = new M_UnderSpecB();
                    obj.Load(it);
                    maUnderSpecB.Add(obj);
                }
            }

            // Same absent-array rule for the 4534 rows.
            pSequence = p_pMsg.GetMsgArr(4534);
            if (null != pSequence)
            {
                if (null == maUnderData)
                {
                    maUnderData = new ObservableCollection<M_UnderData>();
                }
                maUnderData.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_UnderData obj = new M_UnderData();
                    obj.Load(it);
                    maUnderData.Add(obj);
                }
            }

            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            // Same absent-array rule for the 4536 curve rows.
            pSequence = p_pMsg.GetMsgArr(4536);
            if (null != pSequence)
            {
                if (null == maRisklessCrv)
                {
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                }
                maRisklessCrv.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_RateCrvB obj = new M_RateCrvB();
                    obj.Load(it);
                    maRisklessCrv.Add(obj);
                }
            }

            // Always a new instance, unlike the curve rows above, which survive a message without
            // 4536.
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            mStarAutoRangePayoff = new M_StarAutoRangePayoff();
            mStarAutoRangePayoff.Load(p_pMsg.GetMsgVal(4543));

        }

        /// <summary>
        /// Mirrors Load tag for tag. Records that are null here are simply not written, and
        /// collections write one SetValue per row, so the message holds only what this object
        /// currently has.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg p_pMsg = new CMsg(this.m_iMsgNum);
            if (null != mMonDataStar)
            {
                p_pMsg.SetValue(4442, this.mMonDataStar.ToMsg());
            }

            if (null != mStarSched)
            {
                p_pMsg.SetValue(4446, this.mStarSched.ToMsg());
            }

            if (null != mFdmParam)
            {
                p_pMsg.SetValue(4531, this.mFdmParam.ToMsg());
            }

            if (null != mSensitivityB)
            {
                p_pMsg.SetValue(4532, this.mSensitivityB.ToMsg());
            }

            if (null != maUnderSpecB)
            {
                // One SetValue per row under 4533, keeping collection order.
                foreach (M_UnderSpecB it in maUnderSpecB)
                {
                    p_pMsg.SetValue(4533, it.ToMsg());
                }
            }

            if (null != maUnderData)
            {
                foreach (M_UnderData it in maUnderData)
                {
                    p_pMsg.SetValue(4534, it.ToMsg());
                }
            }

            if (null != mInstInfo)
            {
                p_pMsg.SetValue(4535, this.mInstInfo.ToMsg());
            }

            if (null != maRisklessCrv)
            {
                foreach (M_RateCrvB it in maRisklessCrv)
                {
                    p_pMsg.SetValue(4536, it.ToMsg());
                }
            }

            if (null != mDcntCrv)
            {
                p_pMsg.SetValue(4537, this.mDcntCrv.ToMsg());
            }

            if (null != mStarAutoRangePayoff)
            {
                p_pMsg.SetValue(4543, this.mStarAutoRangePayoff.ToMsg());
            }
            return p_pMsg;
        }

        /// <summary>
        /// Field order matches ToMsg. DumpTag receives null records as they are, and list sections
        /// appear only for non-null collections.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rsb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rsb, "mMonDataStar", this.mMonDataStar);
            DumpTag(rsb, "mStarSched", this.mStarSched);
            DumpTag(rsb, "mFdmParam", this.mFdmParam);
            DumpTag(rsb, "mSensitivityB", this.mSensitivityB);
            if (null != this.maUnderSpecB)
            {
                rsb.Append("maUnderSpecB:[\n");
                for (Int32 i = 0; i < maUnderSpecB.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maUnderSpecB[i].ToString());
                }
                rsb.Append("]\n");
            }

            if (null != this.maUnderData)
            {
                rsb.Append("maUnderData:[\n");
                for (Int32 i = 0; i < maUnderData.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maUnderData[i].ToString());
                }
                rsb.Append("]\n");
            }

            DumpTag(rsb, "mInstInfo", this.mInstInfo);
            if (null != this.maRisklessCrv)
            {
                rsb.Append("maRisklessCrv:[\n");
                for (Int32 i = 0; i < maRisklessCrv.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maRisklessCrv[i].ToString());
                }
                rsb.Append("]\n");
            }

            DumpTag(rsb, "mDcntCrv", this.mDcntCrv);
            DumpTag(rsb, "mStarAutoRangePayoff", this.mStarAutoRangePayoff);
            DumpEnd(rsb);
            return rsb.ToString();
        }
    } /// End of M_StarAutoRangeFdm

    ///  FdmBasicOneStarPayoff() initializes repository.
    ///  FdmBasicOneStarPayoff_q() returns the description of repository.
    public class M_StarAutoPlainCpnFdm : CMsgBase
    {
        /// <summary>
        /// Shares every tag with M_StarAutoRangeFdm except the payoff, which here is an
        /// M_StarAutoPlainCpnPayoff under 4541 rather than 4543.
        /// </summary>
        public M_MonDataStar mMonDataStar; /// Monitoring data for STAR [487a, m_iMsgNum 4442]
        public M_StarSched mStarSched; /// Star Schedule [487e, m_iMsgNum 4446]
        public M_FdmParam mFdmParam; /// The parameters used by the FDM procedure [487x, m_iMsgNum 4531]
        public M_SensitivityB mSensitivityB; /// SENSITIVITY SPECIFICATION [487y, m_iMsgNum 4532]
        public ObservableCollection<M_UnderSpecB> maUnderSpecB; /// for underlying FX specs. [487z, m_iMsgNum 4533]
        public ObservableCollection<M_UnderData> maUnderData; /// for underlying FX data. [487aa, m_iMsgNum 4534]
        public M_InstInfo mInstInfo; /// general instrument info. [487ab, m_iMsgNum 4535]
        public ObservableCollection<M_RateCrvB> maRisklessCrv; /// array of riskless curves [487ac, m_iMsgNum 4536]
        public M_RateCrvB mDcntCrv; /// special discount curve [487ad, m_iMsgNum 4537]
        public M_StarAutoPlainCpnPayoff mStarAutoPlainCpnPayoff; /// SSTAR autocall: payoff specification [487ae, m_iMsgNum 4541]

        /// IDN_STAR_AUTO_PLAINCPN_FDM, 911p2
        public M_StarAutoPlainCpnFdm()
            : base()
        {
            // 3532 is the value Load hands to CheckMsgNum alongside the incoming message's
            // GetSelfNum.
            m_iMsgNum = 3532;
            m_sMsgName = "M_StarAutoPlainCpnFdm";
        }

        /// <summary>
        /// Same loading rules, for message number 3532. A null message returns early.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
            {
                return;
            }
            // The check precedes every assignment, so the object is still unchanged when the check
            // runs.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> pSequence = null;

            // The four leading records are replaced unconditionally, each from its own tag.
            mMonDataStar = new M_MonDataStar();
            mMonDataStar.Load(p_pMsg.GetMsgVal(4442));

            mStarSched = new M_StarSched();
            mStarSched.Load(p_pMsg.GetMsgVal(4446));

            mFdmParam = new M_FdmParam();
            mFdmParam.Load(p_pMsg.GetMsgVal(4531));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            // An absent array keeps the old value.
            pSequence = p_pMsg.GetMsgArr(4533);
            if (null != pSequence)
            {
                if (null == maUnderSpecB)
                {
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                }
                // Cleared and refilled in place, so the collection ends with exactly the incoming
                // rows, in their order.
                maUnderSpecB.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_UnderSpecB obj = new M_UnderSpecB();
                    obj.Load(it);
                    maUnderSpecB.Add(obj);
                }
            }

            // Same absent-array rule for the 4534 rows.
            pSequence = p_pMsg.GetMsgArr(4534);
            if (null != pSequence)
            {
                if (null == maUnderData)
                {
                    maUnderData = new ObservableCollection<M_UnderData>();
                }
                maUnderData.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_UnderData obj = new M_UnderData();
                    obj.Load(it);
                    maUnderData.Add(obj);
                }
            }

            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            // Same absent-array rule for the 4536 curve rows.
            pSequence = p_pMsg.GetMsgArr(4536);
            if (null != pSequence)
            {
                if (null == maRisklessCrv)
                {
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                }
                maRisklessCrv.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_RateCrvB obj = new M_RateCrvB();
                    obj.Load(it);
                    maRisklessCrv.Add(obj);
                }
            }

            // Always replaced, even when the 4536 rows above were left alone because the array was
            // absent.
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            // The payoff record is read from 4541; the equivalent record in M_StarAutoRangeFdm
            // uses 4543.
            mStarAutoPlainCpnPayoff = new M_StarAutoPlainCpnPayoff();
            mStarAutoPlainCpnPayoff.Load(p_pMsg.GetMsgVal(4541));

        }

        /// <summary>
        /// Writes the same tags Load reads, with the payoff under 4541 last. The result is stamped
        /// 3532, so loading it into an M_StarAutoRangeFdm would pair 3533 with 3532 in CheckMsgNum.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg p_pMsg = new CMsg(this.m_iMsgNum);
            if (null != mMonDataStar)
            {
                p_pMsg.SetValue(4442, this.mMonDataStar.ToMsg());
            }

            if (null != mStarSched)
            {
                p_pMsg.SetValue(4446, this.mStarSched.ToMsg());
            }

            if (null != mFdmParam)
            {
                p_pMsg.SetValue(4531, this.mFdmParam.ToMsg());
            }

            if (null != mSensitivityB)
            {
                p_pMsg.SetValue(4532, this.mSensitivityB.ToMsg());
            }

            if (null != maUnderSpecB)
            {
                // Each row goes out as its own 4533 entry, in collection order.
                foreach (M_UnderSpecB it in maUnderSpecB)
                {
                    p_pMsg.SetValue(4533, it.ToMsg());
                }
            }

            if (null != maUnderData)
            {
                foreach (M_UnderData it in maUnderData)
                {
                    p_pMsg.SetValue(4534, it.ToMsg());
                }
            }

            if (null != mInstInfo)
            {
                p_pMsg.SetValue(4535, this.mInstInfo.ToMsg());
            }

            if (null != maRisklessCrv)
            {
                foreach (M_RateCrvB it in maRisklessCrv)
                {
                    p_pMsg.SetValue(4536, it.ToMsg());
                }
            }

            if (null != mDcntCrv)
            {
                p_pMsg.SetValue(4537, this.mDcntCrv.ToMsg());
            }

            if (null != mStarAutoPlainCpnPayoff)
            {
                p_pMsg.SetValue(4541, this.mStarAutoPlainCpnPayoff.ToMsg());
            }
            return p_pMsg;
        }

        /// <summary>
        /// Same dump layout as M_StarAutoRangeFdm, with the payoff printed under its own field name
        /// at the end.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rsb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rsb, "mMonDataStar", this.mMonDataStar);
            DumpTag(rsb, "mStarSched", this.mStarSched);
            DumpTag(rsb, "mFdmParam", this.mFdmParam);
            DumpTag(rsb, "mSensitivityB", this.mSensitivityB);
            if (null != this.maUnderSpecB)
            {
                rsb.Append("maUnderSpecB:[\n");
                for (Int32 i = 0; i < maUnderSpecB.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maUnderSpecB[i].ToString());
                }
                rsb.Append("]\n");
            }

            if (null != this.maUnderData)
            {
                rsb.Append("maUnderData:[\n");
                for (Int32 i = 0; i < maUnderData.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maUnderData[i].ToString());
                }
                rsb.Append("]\n");
            }

            DumpTag(rsb, "mInstInfo", this.mInstInfo);
            if (null != this.maRisklessCrv)
            {
                rsb.Append("maRisklessCrv:[\n");
                for (Int32 i = 0; i < maRisklessCrv.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maRisklessCrv[i].ToString());
                }
                rsb.Append("]\n");
            }

            DumpTag(rsb, "mDcntCrv", this.mDcntCrv);
            DumpTag(rsb, "mStarAutoPlainCpnPayoff", this.mStarAutoPlainCpnPayoff);
            DumpEnd(rsb);
            return rsb.ToString();
        }
    } /// End of M_StarAutoPlainCpnFdm

    ///  StarAutoPlainSwitPayoff() initializes repository.
    ///  StarAutoPlainSwitPayoff_q() returns the description of repository.
    public class M_StarAutoPlainSwitPayoff : CMsgBase
    {
        /// <summary>
        /// Copied from tag 449 by GetStrVal on each non-null Load; the code does not check it
        /// against the listed choices.
        /// </summary>
        public string sStarUnderType; /// Underlying type: IDC_MESSAGE "Equity"(0), "Ddc_MESSAGE"FX basket"(1), "Commodity"(2). [463a, m_iMsgNum 449]
        public string sStarSwitPayoffSect; /// Section for autocall perf. payoff, IDC_MESSAGE "Single","Dual", "Butterfly",... [463d, m_iMsgNum 2677]
        /// <summary>
        /// Rows come from tag 4463 and are kept apart from maSwitChancePayoff, although both hold
        /// M_ChancePayoff rows.
        /// </summary>
        public ObservableCollection<M_ChancePayoff> maChancePayoff; /// conditional payoffs array; having note teh primary condition, IDC_MESSAGE [49ia2], and obervation schedule; note that this is just portion representing the payoff field of the condiiton. [463h, m_iMsgNum 4463]
        public M_PerfPff mPerfPff; /// perf payoff when autocall triggered [470a, m_iMsgNum 4470]
        public M_SglBarrB mSwitBarr; /// STAR switch event in ITM or OTM, wheather barrier applied to forward or spot. [478a2, m_iMsgNum 4478]
        public ObservableCollection<M_ChancePayoff> maSwitChancePayoff; /// [521a, m_iMsgNum 4521]
        /// <summary>
        /// Recreated on each Load from tag 4522, like mPerfPff from 4470.
        /// </summary>
        public M_PerfPff mSwitPerfPff; /// final redemption if barrier hit, (14dc-15dc, m_iMsgNum 4522)

        /// IDN_STAR_AUTO_PLAIN_SWIT_PAYOFF, 910f12
        public M_StarAutoPlainSwitPayoff()
            : base()
        {
            // 3477 is checked on Load and stamped by ToMsg.
            m_iMsgNum = 3477;
            m_sMsgName = "M_StarAutoPlainSwitPayoff";
        }

        /// <summary>
        /// Reads the two strings first, then alternates between records and arrays. Both strings
        /// are reassigned on every non-null message, taking whatever GetStrVal returns, even when
        /// their tags are missing.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> pSequence = null;

            this.sStarUnderType = p_pMsg.GetStrVal(449);
            // Like sStarUnderType, this is stored as received, with no mapping to the listed
            // section names.
            this.sStarSwitPayoffSect = p_pMsg.GetStrVal(2677);

            // An absent 4463 array leaves maChancePayoff as it was.
            pSequence = p_pMsg.GetMsgArr(4463);
            if (null != pSequence)
            {
                if (null == maChancePayoff)
                {
                    maChancePayoff = new ObservableCollection<M_ChancePayoff>();
                }
                // A present 4463 array replaces all earlier rows; an empty one leaves the
                // collection empty but non-null.
                maChancePayoff.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_ChancePayoff obj = new M_ChancePayoff();
                    obj.Load(it);
                    maChancePayoff.Add(obj);
                }
            }

            // mPerfPff and mSwitPerfPff share the M_PerfPff type but are filled from different
            // tags, 4470 and 4522.
            mPerfPff = new M_PerfPff();
            mPerfPff.Load(p_pMsg.GetMsgVal(4470));

            // The switch barrier is an M_SglBarrB, so its own Load checks the nested message
            // against 3411.
            mSwitBarr = new M_SglBarrB();
            mSwitBarr.Load(p_pMsg.GetMsgVal(4478));

            // The switch payoffs use the same M_ChancePayoff type but a separate tag, 4521. They
            // are kept in their own collection.
            pSequence = p_pMsg.GetMsgArr(4521);
            if (null != pSequence)
            {
                if (null == maSwitChancePayoff)
                {
                    maSwitChancePayoff = new ObservableCollection<M_ChancePayoff>();
                }
                maSwitChancePayoff.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_ChancePayoff obj = new M_ChancePayoff();
                    obj.Load(it);
                    maSwitChancePayoff.Add(obj);
                }
            }

            // Always a new instance, whether or not the 4521 rows above changed.
            mSwitPerfPff = new M_PerfPff();
            mSwitPerfPff.Load(p_pMsg.GetMsgVal(4522));

        }

        /// <summary>
        /// The two strings are written unconditionally, null values included, while records and
        /// collections are guarded by null checks.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg p_pMsg = new CMsg(this.m_iMsgNum);
            p_pMsg.SetValue(449, this.sStarUnderType);
            p_pMsg.SetValue(2677, this.sStarSwitPayoffSect);

            if (null != maChancePayoff)
            {
                foreach (M_ChancePayoff it in maChancePayoff)
                {
                    // One SetValue per row under 4463, in collection order.
                    p_pMsg.SetValue(4463, it.ToMsg());
                }
            }

            if (null != mPerfPff)
            {
                p_pMsg.SetValue(4470, this.mPerfPff.ToMsg());
            }

            if (null != mSwitBarr)
            {
                p_pMsg.SetValue(4478, this.mSwitBarr.ToMsg());
            }

            if (null != maSwitChancePayoff)
            {
                foreach (M_ChancePayoff it in maSwitChancePayoff)
                {
                    // Switch rows go under 4521 and never under 4463, so the two M_ChancePayoff
                    // lists stay apart after a ToMsg and Load round trip.
                    p_pMsg.SetValue(4521, it.ToMsg());
                }
            }

            if (null != mSwitPerfPff)
            {
                p_pMsg.SetValue(4522, this.mSwitPerfPff.ToMsg());
            }
            return p_pMsg;
        }

        /// <summary>
        /// Dumps the strings and records through DumpTag, and expands both M_ChancePayoff lists as
        /// separate row[i] sections, each omitted when its collection is null.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rsb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rsb, "sStarUnderType", this.sStarUnderType);
            DumpTag(rsb, "sStarSwitPayoffSect", this.sStarSwitPayoffSect);
            if (null != this.maChancePayoff)
            {
                rsb.Append("maChancePayoff:[\n");
                for (Int32 i = 0; i < maChancePayoff.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maChancePayoff[i].ToString());
                }
                rsb.Append("]\n");
            }

            DumpTag(rsb, "mPerfPff", this.mPerfPff);
            DumpTag(rsb, "mSwitBarr", this.mSwitBarr);
            if (null != this.maSwitChancePayoff)
            {
                rsb.Append("maSwitChancePayoff:[\n");
                for (Int32 i = 0; i < maSwitChancePayoff.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maSwitChancePayoff[i].ToString());
                }
                rsb.Append("]\n");
            }

            DumpTag(rsb, "mSwitPerfPff", this.mSwitPerfPff);
            DumpEnd(rsb);
            return rsb.ToString();
        }
    } /// End of M_StarAutoPlainSwitPayoff

    ///  DualBarrPff() initializes repository.
    ///  DualBarrPff_q() returns the description of repository.
    public class M_DualBarrPff : CMsgBase
    {
        /// <summary>
        /// When GetMsgVal gives null for 4453, the new M_SglBarrB returns from its Load at once and
        /// keeps its fields at their defaults.
        /// </summary>
        public M_SglBarrB mSglBarrB; /// For DB and LDB [524a1, m_iMsgNum 4453]
        public string sPerfTypeC; /// In autocall, specify perf. payoff when barrier = DB or LDB hit, [524c2, m_iMsgNum 4464] c, IDC_MESSAGE 14dc1b-14dc1c, r2c. 1) "Ki" means less than, 3) "Board" means min performance, and 4) "CondPerf" means one of conditional payoff
        /// <summary>
        /// Same type as mSglBarrB but under tag 4475; the two barriers are loaded and written
        /// independently.
        /// </summary>
        public M_SglBarrB mSglBarrB2; /// For DBD and LDBD, payoff determined by min of two underlyings. Within one underlying (asset), min of two barriers applied. [527a1, m_iMsgNum 4475]
        /// <summary>
        /// Has no inline description; Load and ToMsg use tag 4477 for its rows.
        /// </summary>
        public ObservableCollection<M_StarDualBarrPerf> maStarDualBarrPerf;

        /// IDN_DUAL_BARR_PFF, 8860
        public M_DualBarrPff()
            : base()
        {
            // 3432 is checked on Load and stamped by ToMsg.
            m_iMsgNum = 3432;
            m_sMsgName = "M_DualBarrPff";
        }

        /// <summary>
        /// Loads the first barrier, the performance-type string, the second barrier and then the
        /// 4477 rows, in the order ToMsg writes them back.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> pSequence = null;

            this.mSglBarrB = new M_SglBarrB();
            this.mSglBarrB.Load(p_pMsg.GetMsgVal(4453));

            // Read between the two barriers; ToMsg writes 4464 in the same position.
            this.sPerfTypeC = p_pMsg.GetStrVal(4464);

            this.mSglBarrB2 = new M_SglBarrB();
            this.mSglBarrB2.Load(p_pMsg.GetMsgVal(4475));

            // maStarDualBarrPerf is read from tag 4477, with the same absent-array rule as the other
            // collections.
            pSequence = p_pMsg.GetMsgArr(4477);
            if (null != pSequence)
            {
                if (null == maStarDualBarrPerf)
                {
                    maStarDualBarrPerf = new ObservableCollection<M_StarDualBarrPerf>();
                }
                // The reused collection is emptied before the new rows are added, so nothing from
                // an earlier Load remains.
                maStarDualBarrPerf.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_StarDualBarrPerf obj = new M_StarDualBarrPerf();
                    obj.Load(it);
                    maStarDualBarrPerf.Add(obj);
                }
            }

        }

        /// <summary>
        /// Stamps 3432 and writes each barrier only when it is non-null, then one 4477 entry per
        /// row.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg p_pMsg = new CMsg(this.m_iMsgNum);
            if (null != this.mSglBarrB)
            {
                p_pMsg.SetValue(4453, this.mSglBarrB.ToMsg());
            }

            // Written with no null check, unlike the barriers around it.
            p_pMsg.SetValue(4464, this.sPerfTypeC);

            if (null != this.mSglBarrB2)
            {
                p_pMsg.SetValue(4475, this.mSglBarrB2.ToMsg());
            }

            if (null != maStarDualBarrPerf)
            {
                foreach (M_StarDualBarrPerf it in maStarDualBarrPerf)
                {
                    p_pMsg.SetValue(4477, it.ToMsg());
                }
            }
            return p_pMsg;
        }

        /// <summary>
        /// Dumps both barriers through DumpTag and expands the 4477 rows as a row[i] list, which is
        /// left out when the collection is null.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rsb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rsb, "mSglBarrB", this.mSglBarrB);
            DumpTag(rsb, "sPerfTypeC", this.sPerfTypeC);
            DumpTag(rsb, "mSglBarrB2", this.mSglBarrB2);
            if (null != this.maStarDualBarrPerf)
            {
                rsb.Append("maStarDualBarrPerf:[\n");
                for (Int32 i = 0; i < maStarDualBarrPerf.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maStarDualBarrPerf[i].ToString());
                }
                rsb.Append("]\n");
            }

            DumpEnd(rsb);
            return rsb.ToString();
        }
    } /// End of M_DualBarrPff

    ///  SglBarrB() initializes repository.
    ///  SglBarrB_q() returns the description of repository.
    public class M_SglBarrB : CMsgBase
    {
        /// <summary>
        /// Taken as it comes from tag 135; nothing checks it against the listed hit types.
        /// </summary>
        public string sBarrUndTchType; /// Hit type: IDC_MESSAGE "at-hit"(1), "windowed"(2), "at-expiry"(3). [135b, m_iMsgNum 135]
        /// <summary>
        /// Taken from tag 935 in the same way, with no check against the listed choices.
        /// </summary>
        public string sHitOrExpiry; /// Best perf or min payoffs IDC_MESSAGE:"Max"(0), "Min"(1). [935a, m_iMsgNum 935]
        /// <summary>
        /// Recreated on every non-null Load from tag 4448.
        /// </summary>
        public M_BarrObs mEqBarrObs; /// Barrier Monitoring Schedule [448h, m_iMsgNum 4448]
        /// <summary>
        /// One M_UnderSglBarr per row of tag 4451, in message order.
        /// </summary>
        public ObservableCollection<M_UnderSglBarr> maUnderSglBarr;

        /// IDN_SGL_BARR, 90b1,
        public M_SglBarrB()
            : base()
        {
            // 3411 is stamped on every message this type produces, whichever parent slot holds it,
            // for example mSglBarrB, mSglBarrB2 or mSwitBarr.
            m_iMsgNum = 3411;
            m_sMsgName = "M_SglBarrB";
        }

        /// <summary>
        /// Loads one barrier from message number 3411. A null message leaves all fields unchanged.
        /// mEqBarrObs is always recreated, and per-underlying barriers are read from tag 4451.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
            {
                return;
            }
            // A mismatch reaches CheckMsgNum before either string is overwritten.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> pSequence = null;

            // The string tags are read before the nested schedule and rows, matching the order
            // ToMsg writes them.
            this.sBarrUndTchType = p_pMsg.GetStrVal(135);
            this.sHitOrExpiry = p_pMsg.GetStrVal(935);

            this.mEqBarrObs = new M_BarrObs();
            this.mEqBarrObs.Load(p_pMsg.GetMsgVal(4448));

            // A missing 4451 array keeps the old value.
            pSequence = p_pMsg.GetMsgArr(4451);
            if (null != pSequence)
            {
                if (null == maUnderSglBarr)
                {
                    maUnderSglBarr = new ObservableCollection<M_UnderSglBarr>();
                }
                // Rows from a previous Load are dropped before the new ones are added, so the
                // collection holds only this message's rows.
                maUnderSglBarr.Clear();
                foreach (CMsg it in pSequence)
                {
                    M_UnderSglBarr obj = new M_UnderSglBarr();
                    obj.Load(it);
                    maUnderSglBarr.Add(obj);
                }
            }

        }

        /// <summary>
        /// Writes both strings unconditionally, then the schedule when it is non-null, then each
        /// barrier row under 4451.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg p_pMsg = new CMsg(this.m_iMsgNum);
            p_pMsg.SetValue(135, this.sBarrUndTchType);
            p_pMsg.SetValue(935, this.sHitOrExpiry);

            if (null != mEqBarrObs)
            {
                p_pMsg.SetValue(4448, this.mEqBarrObs.ToMsg());
            }

            if (null != maUnderSglBarr)
            {
                foreach (M_UnderSglBarr it in maUnderSglBarr)
                {
                    // Each row becomes a separate 4451 entry whose own message is stamped 3409 by
                    // M_UnderSglBarr.ToMsg.
                    p_pMsg.SetValue(4451, it.ToMsg());
                }
            }
            return p_pMsg;
        }

        /// <summary>
        /// Dumps the strings and the schedule, then lists the per-underlying rows with "row[i] "
        /// prefixes when the collection exists.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rsb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rsb, "sBarrUndTchType", this.sBarrUndTchType);
            DumpTag(rsb, "sHitOrExpiry", this.sHitOrExpiry);
            DumpTag(rsb, "mEqBarrObs", this.mEqBarrObs);
            if (null != this.maUnderSglBarr)
            {
                rsb.Append("maUnderSglBarr:[\n");
                for (Int32 i = 0; i < maUnderSglBarr.Count; i++)
                {
                    rsb.Append(String.Format("row[{0}] ", i) + this.maUnderSglBarr[i].ToString());
                }
                rsb.Append("]\n");
            }

            DumpEnd(rsb);
            return rsb.ToString();
        }
    } /// End of M_SglBarrB

    ///  UnderSglBarr() initializes repository.
    ///  UnderSglBarr_q() returns the description of repository.
    public class M_UnderSglBarr : CMsgBase
    {
        /// <summary>
        /// The only field. Each non-null Load replaces it, and ToMsg writes tag 930 only when it is
        /// not null.
        /// </summary>
        public M_BarrElmt mBarrElmt1; /// [930a, m_iMsgNum 930]

        /// IDN_UND_SGL_BARR, 8b32
        public M_UnderSglBarr()
            : base()
        {
            // 3409 is checked against each 4451 row that M_SglBarrB.Load hands in.
            m_iMsgNum = 3409;
            m_sMsgName = "M_UnderSglBarr";
        }

        /// <summary>
        /// Reads no array, so it needs no sequence variable. A null message returns early and
        /// leaves mBarrElmt1 as it was.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
            {
                return;
            }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Replaced even if the row has nothing under 930; the new M_BarrElmt receives whatever
            // GetMsgVal returns.
            this.mBarrElmt1 = new M_BarrElmt();
            this.mBarrElmt1.Load(p_pMsg.GetMsgVal(930));

        }

        /// <summary>
        /// A freshly constructed M_UnderSglBarr yields a bare 3409 message with no 930 entry.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg p_pMsg = new CMsg(this.m_iMsgNum);
            if (null != mBarrElmt1)
            {
                p_pMsg.SetValue(930, this.mBarrElmt1.ToMsg());
            }
            return p_pMsg;
        }

        /// <summary>
        /// Prints one DumpTag entry inside the begin and end frame; M_SglBarrB.ToString puts
        /// "row[i] " in front of this text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder rsb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(rsb, "mBarrElmt1", this.mBarrElmt1);
            DumpEnd(rsb);
            return rsb.ToString();
        }
    } /// End of M_UnderSglBarr
}
