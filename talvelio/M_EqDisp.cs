/*
 * Holds one equity valuation message (number 4414) as a tree of typed sub-messages and converts it
 * to and from CMsg. Load checks the incoming number, rebuilds each single member from its own tag
 * and refills the two lists from tag arrays. ToMsg walks the same members in the same tag order to
 * build a new CMsg, and ToString dumps them for logs. A freshly constructed object has every
 * member null, so ToMsg before any Load yields a message with no member tags.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
    public class M_EqDisp : CMsgBase {
        public M_DispMon mDispMon; // 감시정보

        public M_McParam mMcParam; // Mc 파라미터

        public M_SensitivityB mSensitivityB; // 민감도 산출 정보

        public M_UnderSpecB mUnderSpecB; // 기초자산 정보 기본

        public ObservableCollection<M_UnderData> maUnderData; // 기초자산 데이터

        public M_InstInfo mInstInfo; //계산식 추가 

        public ObservableCollection<M_RateCrvB> maRisklessCrv; // RisklessCrv

        public M_RateCrvB mDcntCrv; // 할인율곡선 정보 기본

        public M_DispSched mDispSched; // 만기조건

        public M_DispPff mDispPff; // 쿠폰조건


        /// <summary>
        /// The number set here is what Load hands to CheckMsgNum beside the incoming message's own
        /// number, and it is also stamped on every CMsg that ToMsg builds, so changing it changes
        /// both what Load expects and what ToMsg emits.
        /// </summary>
        public M_EqDisp() {
            m_iMsgNum = 4414;
            m_sMsgName = "M_EqDisp";
        }

        public override void Load(CMsg p_pMsg) {
            // A null message returns before anything is touched, so all members keep what an
            // earlier Load gave them.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            #region MEMBER

            // Every Load replaces each single member with a fresh object, whatever its tag holds;
            // how an absent tag is treated is left to that member's own Load.
            mDispMon = new M_DispMon();
            mDispMon.Load(p_pMsg.GetMsgVal(2580));
            mMcParam = new M_McParam();
            mMcParam.Load(p_pMsg.GetMsgVal(4529));
            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            mUnderSpecB = new M_UnderSpecB();
            mUnderSpecB.Load(p_pMsg.GetMsgVal(4533));

            // The underlying-data list changes only when tag 4534 yields an array. The same
            // collection instance is cleared and refilled rather than replaced, so any holder of
            // it sees the new rows. A null array keeps the previous rows, or null.
            ObservableCollection<CMsg> pCMsgArr4534 = p_pMsg.GetMsgArr(4534);
            if (pCMsgArr4534 != null) {
                if (maUnderData == null) {
                    maUnderData = new ObservableCollection<M_UnderData>();
                }
                maUnderData.Clear();
                foreach (CMsg pCMsg in pCMsgArr4534) {
                    M_UnderData mUnderData = new M_UnderData();
                    mUnderData.Load(pCMsg);
                    maUnderData.Add(mUnderData);
                }
            }

            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            // Same rule for the riskless curves under tag 4536; an empty array clears the list to
            // zero rows instead of keeping old ones.
            ObservableCollection<CMsg> pCMsgArr4536 = p_pMsg.GetMsgArr(4536);
            if (pCMsgArr4536 != null) {
                if (maRisklessCrv == null) {
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                }
                maRisklessCrv.Clear();
                foreach (CMsg pCMsg in pCMsgArr4536) {
                    M_RateCrvB mRateCrvB = new M_RateCrvB();
                    mRateCrvB.Load(pCMsg);
                    maRisklessCrv.Add(mRateCrvB);
                }
            }
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
            mDispSched = new M_DispSched();
            mDispSched.Load(p_pMsg.GetMsgVal(5042));
            mDispPff = new M_DispPff();
            mDispPff.Load(p_pMsg.GetMsgVal(5043));
            #endregion
        }

        public override CMsg ToMsg() {
            CMsg p_pMsg = new CMsg(m_iMsgNum);

            #region MEMBER
            // Null members are skipped. After a Load of a non-null message no single member is
            // null, so every single-member tag is then written.
            if (mDispMon != null) {
                p_pMsg.SetValue(2580, mDispMon.ToMsg());
            }
            if (mMcParam != null) {
                p_pMsg.SetValue(4529, mMcParam.ToMsg());
            }
            if (mSensitivityB != null) {
                p_pMsg.SetValue(4532, mSensitivityB.ToMsg());
            }
            if (mUnderSpecB != null) {
                p_pMsg.SetValue(4533, mUnderSpecB.ToMsg());
            }

            // Each row is written by its own SetValue call under the shared tag 4534, in list
            // order: three rows give three calls, which Load reads back through GetMsgArr(4534). A
            // null or empty list writes nothing.
            if (maUnderData != null) {
                foreach (M_UnderData mUnderData in maUnderData) {
                    p_pMsg.SetValue(4534, mUnderData.ToMsg());
                }
            }
            if (mInstInfo != null) {
                p_pMsg.SetValue(4535, mInstInfo.ToMsg());
            }

            if (maRisklessCrv != null) {
                foreach (M_RateCrvB mRateCrvB in maRisklessCrv) {
                    p_pMsg.SetValue(4536, mRateCrvB.ToMsg());
                }
            }
            if (mDcntCrv != null) {
                p_pMsg.SetValue(4537, mDcntCrv.ToMsg());
            }
            if (mDispSched != null) {
                p_pMsg.SetValue(5042, mDispSched.ToMsg());
            }
            if (mDispPff != null) {
                p_pMsg.SetValue(5043, mDispPff.ToMsg());
            }
            #endregion

            return p_pMsg;
        }

        public override String ToString() {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);

            #region MEMBER
            DumpTag(builder, "mDispMon", mDispMon);
            DumpTag(builder, "mMcParam", mMcParam);
            DumpTag(builder, "mSensitivityB", mSensitivityB);
            DumpTag(builder, "mUnderSpecB", mUnderSpecB);

            // A list is dumped only when non-null: a "maUnderData:[" line, then each row prefixed
            // by its index, such as "row[0] " and "row[1] ", then a closing "]" line. A null list
            // prints nothing, not even its name, while single members always go through DumpTag.
            if (maUnderData != null) {
                builder.Append("maUnderData:[\n");
                for (int loop = 0; loop < maUnderData.Count; loop++) {
                    builder.Append(string.Format("row[{0}] ",loop) + maUnderData[loop].ToString());
                }
                builder.Append("]\n");
            }
            DumpTag(builder, "mInstInfo", mInstInfo);

            if (maRisklessCrv != null) {
                builder.Append("maRisklessCrv:[\n");
                for (int loop = 0; loop < maRisklessCrv.Count; loop++) {
                    builder.Append(string.Format("row[{0}] ",loop) + maRisklessCrv[loop].ToString());
                }
                builder.Append("]\n");
            }
            DumpTag(builder, "mDcntCrv", mDcntCrv);
            DumpTag(builder, "mDispSched", mDispSched);
            DumpTag(builder, "mDispPff", mDispPff);
            #endregion

            DumpEnd(builder);
            return builder.ToString();
        }
    } //end of class M_EqDisp
}
