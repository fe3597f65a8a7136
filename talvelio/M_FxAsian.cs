/*
 * Converts between a CMsg numbered 3582 and nine typed fields, and writes those fields out as
 * text. Load replaces each single field with a newly loaded sub-object and refills three
 * ObservableCollection lists from repeated sub-messages. ToMsg writes the non-null fields back
 * under the same tags in the same ascending order, and ToString dumps them in that order. Tags
 * 4532 to 4537 and 4566 are shared with the other schedule messages; only the first two
 * sub-objects, under 4499 and 4508, differ.
 */
using talvelio;
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio {
    //============================================
    // FX: FX Asian Schedule 消息类
    // 消息号: 3582
    //============================================
    public class M_FxAsian : CMsgBase {

        //================== 成员变量 ==================
        public M_OptAsian mOptAsian;
        public M_MonAsian mMonAsian;
        public M_SensitivityB mSensitivityB;
        /// <summary>
        /// Remains null until a message carrying tag 4533 has been loaded; later loads reuse this
        /// instance rather than replace it.
        /// </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB; 
        public ObservableCollection<M_UnderData> maUnderData; 
        public M_InstInfo mInstInfo; 
        public ObservableCollection<M_RateCrvB> maRisklessCrv; 
        public M_RateCrvB mDcntCrv;
        public M_OptSched mOptSched;

        //================== 构造函数 ==================
        public M_FxAsian() {
            // The same value serves as the expected number in Load and as the outgoing number in
            // ToMsg.
            m_iMsgNum = 3582;
            m_sMsgName = "M_FxAsian";
        }

        //================== Load 方法 ==================
        public override void Load(CMsg p_pMsg) {
            if (p_pMsg == null) {
                return;
            }

            // This check runs before any field is overwritten, so the fields are still untouched
            // when a mismatch is found.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> arrMsg = null;
            
            // 加载子结构
            mOptAsian = new M_OptAsian();
            // If GetMsgVal yields nothing for tag 4499, a fresh object is still assigned, so an
            // earlier mOptAsian is dropped either way.
            mOptAsian.Load(p_pMsg.GetMsgVal(4499));

            mMonAsian = new M_MonAsian();
            mMonAsian.Load(p_pMsg.GetMsgVal(4508));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            arrMsg = p_pMsg.GetMsgArr(4533);
            if (arrMsg != null) {
                if (maUnderSpecB == null) {
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                }
                maUnderSpecB.Clear();

                foreach (CMsg subMsg in arrMsg) {
                    M_UnderSpecB stObj = new M_UnderSpecB();
                    stObj.Load(subMsg);
                    maUnderSpecB.Add(stObj);
                }
            }

            // When tag 4534 is absent, maUnderData keeps its earlier rows; when it is present but
            // empty, the list is cleared and ends with zero rows.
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

            // mDcntCrv holds the single value under tag 4537, while maRisklessCrv above holds a
            // list of the same type under tag 4536.
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            mOptSched = new M_OptSched();
            mOptSched.Load(p_pMsg.GetMsgVal(4566));
        }

        //================== ToMsg 方法 ==================
        public override CMsg ToMsg() {
            // A new message is built on each call, and ToMsg only reads the fields.
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (mOptAsian != null) {
                pMsg.SetValue(4499, mOptAsian.ToMsg());
            }

            if (mMonAsian != null) {
                pMsg.SetValue(4508, mMonAsian.ToMsg());
            }

            if (mSensitivityB != null) {
                pMsg.SetValue(4532, mSensitivityB.ToMsg());
            }

            // Each element becomes a separate SetValue call under tag 4533, so two rows give two
            // calls in list order.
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
            DumpTag(sb, "mOptAsian", mOptAsian);
            DumpTag(sb, "mMonAsian", mMonAsian);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            
            if (maUnderSpecB != null) {
                sb.Append("maUnderSpecB:[\n");
                for (int i = 0; i < maUnderSpecB.Count; i++) {
                    sb.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i]);
                }
                sb.Append("]\n");
            }
            
            // A null list is left out of the text, while an empty one still prints its name line
            // and closing bracket with no rows between.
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
            // Closes the dump opened by DumpBegin once the last field is written.
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
