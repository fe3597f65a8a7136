/*
 * Converts between a CMsg numbered 3595 and nine typed fields, and dumps them as text. Its one
 * leading sub-object, mOptRatchet under tag 4493, comes straight before the shared tags 4532 to
 * 4537. Load walks the tags in ascending order, always replacing single fields and refilling the
 * three ObservableCollection lists only when their repeated tag is present. ToMsg emits the
 * non-null fields under the same tags in that order, and ToString prints them in matching
 * sequence.
 */
using talvelio;
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio {
    //============================================
    // FX: FX Fwd with Ratchet Schedule 消息类
    // 消息号: 3595
    //============================================
    public class M_FxFwdRat : CMsgBase {

        //================== 成员变量 ==================
        public M_OptRatchet mOptRatchet;
        public M_SensitivityB mSensitivityB;
        /// <summary>
        /// Stays null until a loaded message contains tag 4533.
        /// </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB; 
        public ObservableCollection<M_UnderData> maUnderData; 
        public M_InstInfo mInstInfo; 
        public ObservableCollection<M_RateCrvB> maRisklessCrv; 
        public M_RateCrvB mDcntCrv;
        public M_FxGear mFxGear;
        public M_SeriesSched mSeriesSched;

        //================== 构造函数 ==================
        public M_FxFwdRat() {
            // This number is checked by Load on the way in and placed by ToMsg on the way out, so
            // it must agree with the tags used below.
            m_iMsgNum = 3595;
            m_sMsgName = "M_FxFwdRat";
        }

        //================== Load 方法 ==================
        public override void Load(CMsg p_pMsg) {
            // When no message is given, Load leaves the object exactly as it was.
            if (p_pMsg == null) {
                return;
            }

            // Runs before any assignment, so the fields are not yet touched when the incoming
            // number is compared.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> arrMsg = null;
            
            // 加载子结构
            mOptRatchet = new M_OptRatchet();
            // A new M_OptRatchet is assigned whether or not tag 4493 is present, replacing any
            // earlier instance.
            mOptRatchet.Load(p_pMsg.GetMsgVal(4493));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            arrMsg = p_pMsg.GetMsgArr(4533);
            if (arrMsg != null) {
                // The collection is created only when missing.
                if (maUnderSpecB == null) {
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                }
                // Emptying before adding means a message with tag 4533 fully replaces the old
                // rows; for example, five old rows and two incoming rows leave two.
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

            // If tag 4536 is absent, maRisklessCrv keeps rows from a previous Load rather than
            // being emptied.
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

            // The discount curve is a single value under tag 4537, distinct from the list of the
            // same type read above.
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            mFxGear = new M_FxGear();
            mFxGear.Load(p_pMsg.GetMsgVal(4568));

            mSeriesSched = new M_SeriesSched();
            mSeriesSched.Load(p_pMsg.GetMsgVal(4570));
        }

        //================== ToMsg 方法 ==================
        public override CMsg ToMsg() {
            // Builds a new message from the current fields without changing them.
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (mOptRatchet != null) {
                pMsg.SetValue(4493, mOptRatchet.ToMsg());
            }

            if (mSensitivityB != null) {
                pMsg.SetValue(4532, mSensitivityB.ToMsg());
            }

            // Every element is written under the same tag 4533, one SetValue call each and in list
            // order.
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

            // This field and mSeriesSched are skipped only if null, which after any non-null Load
            // they are not.
            if (mFxGear != null) {
                pMsg.SetValue(4568, mFxGear.ToMsg());
            }

            if (mSeriesSched != null) {
                pMsg.SetValue(4570, mSeriesSched.ToMsg());
            }

            return pMsg;
        }

        //================== ToString 方法 ==================
        public override String ToString() {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mOptRatchet", mOptRatchet);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            
            if (maUnderSpecB != null) {
                sb.Append("maUnderSpecB:[\n");
                for (int i = 0; i < maUnderSpecB.Count; i++) {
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
                    // Each row is prefixed with its zero-based index; a null element prints as the
                    // prefix alone, because string concatenation treats null as empty.
                    sb.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i]);
                }
                sb.Append("]\n");
            }
            
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mFxGear", mFxGear);
            DumpTag(sb, "mSeriesSched", mSeriesSched);
            // Closes the text opened by DumpBegin.
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
