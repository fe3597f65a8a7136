/*
 * Converts message 3605 to and from a CMsg, holding ten single sub-messages and three repeated
 * ones as typed members. Load reads each member from its tag and passes the sub-message to that
 * member's own Load. ToMsg asks each member for its own CMsg and stores it under the same tag, and
 * ToString renders the members as text. All three methods walk the members in the same tag order.
 * Load and ToMsg must keep the same tag for each member, or a written message will not load back
 * into the same fields.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_FxFwdFwdDblBarrTgt : CMsgBase
    {
        public M_TgtRedmption mTgtRedmption;
        public M_OptFwdDblBarr mOptFwdDblBarr;
        public M_MonBarr mMonBarr;
        public M_McParam mMcParam;
        public M_SensitivityB mSensitivityB;
        /// <summary>
        /// Rows of tag 4533. The field stays null until a Load finds that tag, and ToMsg and
        /// ToString skip it while it is null.
        /// </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_FxGear mFxGear;
        public M_SeriesSched mSeriesSched;
        public M_MonTgt mMonTgt;
        public M_FxFwdFwdDblBarrTgt()
        {
            // ToMsg stamps this number on each CMsg it builds, and Load checks incoming messages
            // against it through CheckMsgNum.
            m_iMsgNum = 3605;
            m_sMsgName = "M_FxFwdFwdDblBarrTgt";
        }
        /// <summary>
        /// Null input returns with all members kept. Single members are always rebuilt, but the
        /// three lists are only created when null and are emptied before new rows are added.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            // Runs before any member is replaced, so whatever it does on a mismatch happens while
            // this object still holds its earlier values.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> oMsgArr = null;
            // Because of the rebuild, these members are non-null after Load even when a tag is
            // absent. ToMsg then writes the fresh member's own ToMsg result under that tag, so a
            // message lacking tag 964 gains an entry there after a Load and ToMsg.
            this.mTgtRedmption = new M_TgtRedmption();
            this.mTgtRedmption.Load(p_pMsg.GetMsgVal(964));
            this.mOptFwdDblBarr = new M_OptFwdDblBarr();
            this.mOptFwdDblBarr.Load(p_pMsg.GetMsgVal(4490));
            this.mMonBarr = new M_MonBarr();
            this.mMonBarr.Load(p_pMsg.GetMsgVal(4506));
            this.mMcParam = new M_McParam();
            this.mMcParam.Load(p_pMsg.GetMsgVal(4529));
            this.mSensitivityB = new M_SensitivityB();
            this.mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            // oMsgArr is reused for each repeated tag. A null result means the tag is absent, and
            // then the list keeps its old rows, even rows from an earlier Load.
            oMsgArr = p_pMsg.GetMsgArr(4533);
            if (oMsgArr != null)
            {
                if (this.maUnderSpecB == null)
                {
                    this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                }
                this.maUnderSpecB.Clear();
                // Rows are appended in the array's order, so row[i] in ToString is element i of
                // the incoming array.
                foreach (CMsg oMsg in oMsgArr)
                {
                    M_UnderSpecB newData = new M_UnderSpecB();
                    newData.Load(oMsg);
                    this.maUnderSpecB.Add(newData);
                }
            }
            oMsgArr = p_pMsg.GetMsgArr(4534);
            if (oMsgArr != null)
            {
                if (this.maUnderData == null)
                {
                    this.maUnderData = new ObservableCollection<M_UnderData>();
                }
                this.maUnderData.Clear();
                foreach (CMsg oMsg in oMsgArr)
                {
                    M_UnderData newData = new M_UnderData();
                    newData.Load(oMsg);
                    this.maUnderData.Add(newData);
                }
            }
            this.mInstInfo = new M_InstInfo();
            this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            // The discount curve under tag 4537 is a single curve, not part of this list.
            oMsgArr = p_pMsg.GetMsgArr(4536);
            if (oMsgArr != null)
            {
                if (this.maRisklessCrv == null)
                {
                    this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                }
                this.maRisklessCrv.Clear();
                foreach (CMsg oMsg in oMsgArr)
                {
                    M_RateCrvB newData = new M_RateCrvB();
                    newData.Load(oMsg);
                    this.maRisklessCrv.Add(newData);
                }
            }
            this.mDcntCrv = new M_RateCrvB();
            this.mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
            this.mFxGear = new M_FxGear();
            this.mFxGear.Load(p_pMsg.GetMsgVal(4568));
            this.mSeriesSched = new M_SeriesSched();
            this.mSeriesSched.Load(p_pMsg.GetMsgVal(4570));
            this.mMonTgt = new M_MonTgt();
            this.mMonTgt.Load(p_pMsg.GetMsgVal(4571));
        }
        public override CMsg ToMsg()
        {
            // Each guarded block adds a member only when it is non-null, because calling ToMsg on
            // a null member would throw NullReferenceException.
            CMsg oMsg = new CMsg(this.m_iMsgNum);
            if (this.mTgtRedmption != null)
            {
                oMsg.SetValue(964, this.mTgtRedmption.ToMsg());
            }
            if (this.mOptFwdDblBarr != null)
            {
                oMsg.SetValue(4490, this.mOptFwdDblBarr.ToMsg());
            }
            if (this.mMonBarr != null)
            {
                oMsg.SetValue(4506, this.mMonBarr.ToMsg());
            }
            if (this.mMcParam != null)
            {
                oMsg.SetValue(4529, this.mMcParam.ToMsg());
            }
            if (this.mSensitivityB != null)
            {
                oMsg.SetValue(4532, this.mSensitivityB.ToMsg());
            }
            // Each row gets its own SetValue call under tag 4533, in list order. A null list and
            // an empty list both write nothing, so the output can't tell them apart.
            if (this.maUnderSpecB != null)
            {
                foreach (M_UnderSpecB oData in this.maUnderSpecB)
                {
                    oMsg.SetValue(4533, oData.ToMsg());
                }
            }
            if (this.maUnderData != null)
            {
                foreach (M_UnderData oData in this.maUnderData)
                {
                    oMsg.SetValue(4534, oData.ToMsg());
                }
            }
            if (this.mInstInfo != null)
            {
                oMsg.SetValue(4535, this.mInstInfo.ToMsg());
            }
            if (this.maRisklessCrv != null)
            {
                foreach (M_RateCrvB oData in this.maRisklessCrv)
                {
                    oMsg.SetValue(4536, oData.ToMsg());
                }
            }
            if (this.mDcntCrv != null)
            {
                oMsg.SetValue(4537, this.mDcntCrv.ToMsg());
            }
            if (this.mFxGear != null)
            {
                oMsg.SetValue(4568, this.mFxGear.ToMsg());
            }
            if (this.mSeriesSched != null)
            {
                oMsg.SetValue(4570, this.mSeriesSched.ToMsg());
            }
            if (this.mMonTgt != null)
            {
                oMsg.SetValue(4571, this.mMonTgt.ToMsg());
            }
            return oMsg;
        }
        public override string ToString()
        {
            // DumpBegin opens the text with the number and name and DumpEnd closes it. The members
            // are written in the same order as in Load.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            // Single members go through DumpTag even when null, whereas the lists below are left
            // out entirely when null, header included.
            DumpTag(sb, "mTgtRedmption", this.mTgtRedmption);
            DumpTag(sb, "mOptFwdDblBarr", this.mOptFwdDblBarr);
            DumpTag(sb, "mMonBarr", this.mMonBarr);
            DumpTag(sb, "mMcParam", this.mMcParam);
            DumpTag(sb, "mSensitivityB", this.mSensitivityB);
            if (this.maUnderSpecB != null)
            {
                sb.Append("maUnderSpecB:[\n");
                for (int r = 0; r < this.maUnderSpecB.Count; r++)
                {
                    // Each row is prefixed with its index, for example 'row[2] ' followed by the
                    // third row's ToString. No separator is added here, so any line breaks between
                    // rows come only from the row text.
                    sb.Append(String.Format("row[{0}] ", r) + this.maUnderSpecB[r]);
                }
                sb.Append("]\n");
            }
            if (this.maUnderData != null)
            {
                sb.Append("maUnderData:[\n");
                for (int r = 0; r < this.maUnderData.Count; r++)
                {
                    sb.Append(String.Format("row[{0}] ", r) + this.maUnderData[r]);
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mInstInfo", this.mInstInfo);
            if (this.maRisklessCrv != null)
            {
                sb.Append("maRisklessCrv:[\n");
                for (int r = 0; r < this.maRisklessCrv.Count; r++)
                {
                    sb.Append(String.Format("row[{0}] ", r) + this.maRisklessCrv[r]);
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mDcntCrv", this.mDcntCrv);
            DumpTag(sb, "mFxGear", this.mFxGear);
            DumpTag(sb, "mSeriesSched", this.mSeriesSched);
            DumpTag(sb, "mMonTgt", this.mMonTgt);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
