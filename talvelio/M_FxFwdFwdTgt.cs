/*
 * Converts between one CMsg numbered 3603 and a typed object holding nine single sub-objects and
 * three lists. Load checks the number, then reads keys in ascending order from 964 to 4571. It
 * hands each single key's CMsg to a new sub-object's own Load and rebuilds a list from each array
 * key. ToMsg writes the same keys in the same order into a new CMsg, and ToString renders the
 * fields as text through the base class dump helpers. The public fields are the only state the
 * three methods share.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using talvelio;


namespace talvelio
{
    /// <summary> FX FWD/Strike 5Y 1Y 타겟디파이어드 </summary> 
    public class M_FxFwdFwdTgt : CMsgBase
    {

        /// <summary> (964) 타겟상환     <see cref="M_TgtRedmption"/> </summary>
        public M_TgtRedmption mTgtRedmption;

        /// <summary> (4488) 옵션Fwd     <see cref="M_OptFwd"/> </summary>
        public M_OptFwd mOptFwd;

        /// <summary> (4529) [몬테카를로파라미터]     <see cref="M_McParam"/> </summary>
        public M_McParam mMcParam;

        /// <summary> (4532) Sensitivity     <see cref="M_SensitivityB"/> </summary>
        public M_SensitivityB mSensitivityB;

        /// <summary> (4533) 기초상품입력자료 배열형   <see cref="M_UnderSpecB"/> </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;

        /// <summary> (4534) 기초상품관측자료 배열형   <see cref="M_UnderData"/> </summary>
        public ObservableCollection<M_UnderData> maUnderData;

        /// <summary> (4535) 상품정보     <see cref="M_InstInfo"/> </summary>
        public M_InstInfo mInstInfo;

        /// <summary> (4536) RisklessCrv 배열형   <see cref="M_RateCrvB"/> </summary>
        public ObservableCollection<M_RateCrvB> maRisklessCrv;

        /// <summary> (4537) DcntCrv     <see cref="M_RateCrvB"/> </summary>
        public M_RateCrvB mDcntCrv;

        /// <summary> (4568) [FX/Gear] Array of [M_FxGear] Coupon Payoff Schedule per Month  </summary>
        public M_FxGear mFxGear;

        /// <summary> (4570) Series Schedules     <see cref="M_SeriesSched"/> </summary>
        public M_SeriesSched mSeriesSched;

        /// <summary> (4571) [MonTgt] Monthly Target 월목표수익     <see cref="M_MonTgt"/> </summary>
        public M_MonTgt mMonTgt;

        /// <summary> 생성자 </summary> 
        public M_FxFwdFwdTgt()
        {
            // Load compares 3603 with the incoming message's own number, and ToMsg creates every
            // outgoing CMsg with it.
            m_iMsgNum = 3603;
            m_sMsgName = "M_FxFwdFwdTgt";
        }

        /// <summary> CMsgBase to M_FxFwdFwdTgt message class 복사
        /// <para> p_pMsg: 복사할 message CMsgBase 일반화 message, CMsgBase의 실제 객체는 M_FxFwdFwdTgt message.GetType()으로 얻을 수 있다. </para> 
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            // On null input nothing is loaded and no field changes, including lists filled by an
            // earlier call.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            ObservableCollection<CMsg> p_pmArr = null;
            // Single sub-objects are recreated whether or not key 964 is present, and each parses
            // its own part through its own Load.
            mTgtRedmption = new M_TgtRedmption();
            mTgtRedmption.Load(p_pMsg.GetMsgVal(964));

            mOptFwd = new M_OptFwd();
            mOptFwd.Load(p_pMsg.GetMsgVal(4488));

            mMcParam = new M_McParam();
            mMcParam.Load(p_pMsg.GetMsgVal(4529));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            // When key 4533 holds no array, the existing maUnderSpecB is left untouched and keeps
            // the items from an earlier Load; otherwise the list is emptied and refilled in
            // message order.
            p_pmArr = p_pMsg.GetMsgArr(4533);
            if (p_pmArr != null)
            {
                // The collection is created only once, so the same object survives every later
                // Load and bindings to it stay attached.
                if (maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                maUnderSpecB.Clear();
                foreach (CMsg p_pSubMsg in p_pmArr)
                {
                    M_UnderSpecB obj = new M_UnderSpecB();
                    obj.Load(p_pSubMsg);
                    maUnderSpecB.Add(obj);
                }
            }

            p_pmArr = p_pMsg.GetMsgArr(4534);
            if (p_pmArr != null)
            {
                if (maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
                maUnderData.Clear();
                foreach (CMsg p_pSubMsg in p_pmArr)
                {
                    M_UnderData obj = new M_UnderData();
                    obj.Load(p_pSubMsg);
                    maUnderData.Add(obj);
                }
            }

            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            // The riskless curve list follows the same rule as 4533 and 4534, while the discount
            // curve at 4537 is a single M_RateCrvB read with GetMsgVal.
            p_pmArr = p_pMsg.GetMsgArr(4536);
            if (p_pmArr != null)
            {
                if (maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();
                foreach (CMsg p_pSubMsg in p_pmArr)
                {
                    M_RateCrvB obj = new M_RateCrvB();
                    obj.Load(p_pSubMsg);
                    maRisklessCrv.Add(obj);
                }
            }

            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            // Keys 4568, 4570 and 4571 each load one sub-object through GetMsgVal, not a list.
            mFxGear = new M_FxGear();
            mFxGear.Load(p_pMsg.GetMsgVal(4568));

            mSeriesSched = new M_SeriesSched();
            mSeriesSched.Load(p_pMsg.GetMsgVal(4570));

            mMonTgt = new M_MonTgt();
            mMonTgt.Load(p_pMsg.GetMsgVal(4571));

        }

        /// <summary> M_FxFwdFwdTgt message class 의 message로 변환 </summary>
        public override CMsg ToMsg()
        {
            // Every call builds its output from scratch, in the same key order Load reads, from
            // 964 up to 4571.
            CMsg p_pMsg = new CMsg(m_iMsgNum);
            // Only non-null fields are written; a null one leaves its key out, yet a later Load
            // still creates a new sub-object for that key, because Load does so for every single
            // key.
            if (mTgtRedmption != null) p_pMsg.SetValue(964, mTgtRedmption.ToMsg());
            if (mOptFwd != null) p_pMsg.SetValue(4488, mOptFwd.ToMsg());
            if (mMcParam != null) p_pMsg.SetValue(4529, mMcParam.ToMsg());
            if (mSensitivityB != null) p_pMsg.SetValue(4532, mSensitivityB.ToMsg());
            // The list goes out as one SetValue per element under key 4533, in list order; three
            // items give three calls, and an empty list leaves the key out just as a null list
            // does.
            if (maUnderSpecB != null) foreach (M_UnderSpecB obj in maUnderSpecB)
                {
                    p_pMsg.SetValue(4533, obj.ToMsg());
                }
            if (maUnderData != null) foreach (M_UnderData obj in maUnderData)
                {
                    p_pMsg.SetValue(4534, obj.ToMsg());
                }
            if (mInstInfo != null) p_pMsg.SetValue(4535, mInstInfo.ToMsg());
            if (maRisklessCrv != null) foreach (M_RateCrvB obj in maRisklessCrv)
                {
                    p_pMsg.SetValue(4536, obj.ToMsg());
                }
            if (mDcntCrv != null) p_pMsg.SetValue(4537, mDcntCrv.ToMsg());
            if (mFxGear != null) p_pMsg.SetValue(4568, mFxGear.ToMsg());
            if (mSeriesSched != null) p_pMsg.SetValue(4570, mSeriesSched.ToMsg());
            if (mMonTgt != null) p_pMsg.SetValue(4571, mMonTgt.ToMsg());

            return p_pMsg;
        }

        /// <summary> M_FxFwdFwdTgt message class 정보를 예쁘게 추출</summary>
        public override String ToString()
        {
            StringBuilder p_sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(p_sb, "mTgtRedmption", mTgtRedmption);
            DumpTag(p_sb, "mOptFwd", mOptFwd);
            DumpTag(p_sb, "mMcParam", mMcParam);
            DumpTag(p_sb, "mSensitivityB", mSensitivityB);
            // Lists are dumped as a bracketed block: a null list prints nothing, and an empty one
            // prints only "maUnderSpecB:[" and "]".
            if (maUnderSpecB != null)
            {
                p_sb.Append("maUnderSpecB:[\n");
                for (int i = 0; i < maUnderSpecB.Count; i++)
                {
                    p_sb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
                }
                p_sb.Append("]\n");
            }
            if (maUnderData != null)
            {
                p_sb.Append("maUnderData:[\n");
                for (int i = 0; i < maUnderData.Count; i++)
                {
                    p_sb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
                }
                p_sb.Append("]\n");
            }
            DumpTag(p_sb, "mInstInfo", mInstInfo);
            // Rows are numbered from zero, so the third curve appears as "row[2] " followed by
            // that curve's own dump.
            if (maRisklessCrv != null)
            {
                p_sb.Append("maRisklessCrv:[\n");
                for (int i = 0; i < maRisklessCrv.Count; i++)
                {
                    p_sb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
                }
                p_sb.Append("]\n");
            }
            DumpTag(p_sb, "mDcntCrv", mDcntCrv);
            DumpTag(p_sb, "mFxGear", mFxGear);
            DumpTag(p_sb, "mSeriesSched", mSeriesSched);
            DumpTag(p_sb, "mMonTgt", mMonTgt);

            // DumpEnd closes the block opened by DumpBegin after the last field, before the
            // builder is turned into the returned string.
            DumpEnd(p_sb);
            return p_sb.ToString();
        }

    }//public class M_FxFwdFwdTgt : CMsgBase


}//namespace talvelio
