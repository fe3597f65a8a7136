/*
 * Converts between a CMsg numbered 3585 and nine typed fields, and renders those fields as text.
 * Load reads the tags in ascending order. It builds each single sub-object directly and fills
 * three ObservableCollection lists from repeated sub-messages. ToMsg walks the same fields and
 * tags in the same order to build a new CMsg, and ToString dumps them in that order through the
 * CMsgBase Dump helpers. All three methods rely on the m_iMsgNum set by the constructor.
 */
using talvelio;
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio {
    //============================================
    // FX: FX Accrual Barrier Schedule 消息类
    // 消息号: 3585
    //============================================
    public class M_FxAccrBarr : CMsgBase {

        //================== 成员变量 ==================
        public M_OptAccrBarr mOptAccrBarr;
        public M_MonAccr mMonAccr;
        public M_SensitivityB mSensitivityB;
        public ObservableCollection<M_UnderSpecB> maUnderSpecB; 
        public ObservableCollection<M_UnderData> maUnderData; 
        public M_InstInfo mInstInfo; 
        public ObservableCollection<M_RateCrvB> maRisklessCrv; 
        public M_RateCrvB mDcntCrv;
        public M_OptSched mOptSched;

        //================== 构造函数 ==================
        public M_FxAccrBarr() {
            // Load checks each incoming message against this number and ToMsg stamps it on the
            // messages it builds, so both directions must use the same tag layout.
            m_iMsgNum = 3585;
            m_sMsgName = "M_FxAccrBarr";
        }

        //================== Load 方法 ==================
        public override void Load(CMsg p_pMsg) {
            // With no message nothing changes: single fields and lists keep whatever an earlier
            // Load or a caller put in them.
            if (p_pMsg == null) {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> arrMsg = null;
            
            // 加载子结构
            mOptAccrBarr = new M_OptAccrBarr();
            // A new sub-object is created on every Load whatever GetMsgVal returns, so after a
            // non-null Load each single field is non-null and ToMsg writes all of them back.
            mOptAccrBarr.Load(p_pMsg.GetMsgVal(4502));

            mMonAccr = new M_MonAccr();
            mMonAccr.Load(p_pMsg.GetMsgVal(4510));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            // A null array means tag 4533 is absent, and the list then keeps the rows from a
            // previous Load instead of being emptied.
            arrMsg = p_pMsg.GetMsgArr(4533);
            if (arrMsg != null) {
                // The list is allocated only if null.
                if (maUnderSpecB == null) {
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                }
                // Clearing the existing ObservableCollection rather than assigning a new one keeps
                // the same instance, so code holding that reference is notified of the reset and
                // of each added row.
                maUnderSpecB.Clear();

                foreach (CMsg subMsg in arrMsg) {
                    M_UnderSpecB stObj = new M_UnderSpecB();
                    stObj.Load(subMsg);
                    maUnderSpecB.Add(stObj);
                }
            }

            arrMsg = p_pMsg.GetMsgArr(4534);
            if (arrMsg != null) {
                if (maUnderData == null) {
                    maUnderData = new ObservableCollection<M_UnderData>();
                }
                maUnderData.Clear();

                foreach (CMsg subMsg in arrMsg) {
                    M_UnderData stObj = new M_UnderData();
                    stObj.Load(subMsg);
                    maUnderData.Add(stObj);
                }
            }

            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            arrMsg = p_pMsg.GetMsgArr(4536);
            if (arrMsg != null) {
                if (maRisklessCrv == null) {
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                }
                maRisklessCrv.Clear();

                foreach (CMsg subMsg in arrMsg) {
                    M_RateCrvB stObj = new M_RateCrvB();
                    stObj.Load(subMsg);
                    maRisklessCrv.Add(stObj);
                }
            }

            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            mOptSched = new M_OptSched();
            mOptSched.Load(p_pMsg.GetMsgVal(4566));
        }

        //================== ToMsg 方法 ==================
        public override CMsg ToMsg() {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Null fields are skipped, so a never-loaded instance yields a message that holds only
            // its number.
            if (mOptAccrBarr != null) {
                pMsg.SetValue(4502, mOptAccrBarr.ToMsg());
            }

            if (mMonAccr != null) {
                pMsg.SetValue(4510, mMonAccr.ToMsg());
            }

            if (mSensitivityB != null) {
                pMsg.SetValue(4532, mSensitivityB.ToMsg());
            }

            // One SetValue call is made per element, all under tag 4533 and in list order; an
            // empty list makes no call, which gives the same result as a null list.
            if (maUnderSpecB != null) {
                foreach (M_UnderSpecB item in maUnderSpecB) {
                    pMsg.SetValue(4533, item.ToMsg());
                }
            }

            if (maUnderData != null) {
                foreach (M_UnderData item in maUnderData) {
                    pMsg.SetValue(4534, item.ToMsg());
                }
            }

            if (mInstInfo != null) {
                pMsg.SetValue(4535, mInstInfo.ToMsg());
            }

            if (maRisklessCrv != null) {
                foreach (M_RateCrvB item in maRisklessCrv) {
                    pMsg.SetValue(4536, item.ToMsg());
                }
            }

            if (mDcntCrv != null) {
                pMsg.SetValue(4537, mDcntCrv.ToMsg());
            }

            if (mOptSched != null) {
                pMsg.SetValue(4566, mOptSched.ToMsg());
            }

            return pMsg;
        }

        //================== ToString 方法 ==================
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mOptAccrBarr", mOptAccrBarr);
            DumpTag(sb, "mMonAccr", mMonAccr);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            
            if (maUnderSpecB != null) {
                sb.Append("maUnderSpecB:[\n");
                for (int i = 0; i < maUnderSpecB.Count; i++) {
                    // Each row is its index prefix followed by the element's own ToString text,
                    // with no separator added here; a null element would print only the prefix,
                    // since string concatenation treats null as empty.
                    sb.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i]);
                }
                sb.Append("]\n");
            }
            
            if (maUnderData != null) {
                sb.Append("maUnderData:[\n");
                for (int i = 0; i < maUnderData.Count; i++) {
                    sb.Append(string.Format("row[{0}] ", i) + maUnderData[i]);
                }
                sb.Append("]\n");
            }
            
            DumpTag(sb, "mInstInfo", mInstInfo);
            
            if (maRisklessCrv != null) {
                sb.Append("maRisklessCrv:[\n");
                for (int i = 0; i < maRisklessCrv.Count; i++) {
                    sb.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i]);
                }
                sb.Append("]\n");
            }
            
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mOptSched", mOptSched);
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
