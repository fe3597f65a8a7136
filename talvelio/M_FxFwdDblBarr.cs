/*
 * Converts between a CMsg numbered 3591 and ten typed fields, and dumps them as text. Load fills
 * the fields tag by tag in ascending order: single sub-objects are always replaced by freshly
 * loaded ones, and the three ObservableCollection lists are cleared and refilled only when their
 * repeated tag is present. ToMsg mirrors that order when it builds a new CMsg, writing one tag per
 * non-null single field and one SetValue per list element. ToString prints the fields in the same
 * sequence, ending with mFxGear and mSeriesSched under tags 4568 and 4570.
 */
using talvelio;
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio {
    //============================================
    // FX: FX Fwd with Double Barrier Schedule 消息类
    // 消息号: 3591
    //============================================
    public class M_FxFwdDblBarr : CMsgBase {

        //================== 成员变量 ==================
        public M_OptDblBarr mOptDblBarr;
        public M_MonBarr mMonBarr;
        public M_SensitivityB mSensitivityB;
        /// <summary>
        /// Null until tag 4533 first appears in a loaded message; after that the same collection
        /// object is kept.
        /// </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB; 
        public ObservableCollection<M_UnderData> maUnderData; 
        public M_InstInfo mInstInfo; 
        public ObservableCollection<M_RateCrvB> maRisklessCrv; 
        public M_RateCrvB mDcntCrv;
        public M_FxGear mFxGear;
        public M_SeriesSched mSeriesSched;

        //================== 构造函数 ==================
        public M_FxFwdDblBarr() {
            // Load compares incoming messages with this number, and ToMsg writes it on the
            // messages it creates.
            m_iMsgNum = 3591;
            m_sMsgName = "M_FxFwdDblBarr";
        }

        //================== Load 方法 ==================
        public override void Load(CMsg p_pMsg) {
            // A null message returns before the number check, so every field, lists included,
            // stays as it was.
            if (p_pMsg == null) {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> arrMsg = null;
            
            // 加载子结构
            mOptDblBarr = new M_OptDblBarr();
            // The object is built and loaded even when tag 4486 yields nothing, so it is non-null
            // after any non-null Load.
            mOptDblBarr.Load(p_pMsg.GetMsgVal(4486));

            mMonBarr = new M_MonBarr();
            mMonBarr.Load(p_pMsg.GetMsgVal(4506));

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

            // Absent tag 4534 leaves maUnderData as it was, possibly still holding rows from an
            // earlier message; a present tag replaces its contents entirely.
            arrMsg = p_pMsg.GetMsgArr(4534);
            if (arrMsg != null) {
                if (maUnderData == null) {
                    maUnderData = new ObservableCollection<M_UnderData>();
                }
                // Clear keeps the same ObservableCollection instance, so its change notifications
                // reach any code that holds it across reloads.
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

            // mFxGear and mSeriesSched are read last, from tags 4568 and 4570, after the shared
            // curve fields.
            mFxGear = new M_FxGear();
            mFxGear.Load(p_pMsg.GetMsgVal(4568));

            mSeriesSched = new M_SeriesSched();
            mSeriesSched.Load(p_pMsg.GetMsgVal(4570));
        }

        //================== ToMsg 方法 ==================
        public override CMsg ToMsg() {
            // Each call returns a new message and leaves the fields unchanged.
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (mOptDblBarr != null) {
                pMsg.SetValue(4486, mOptDblBarr.ToMsg());
            }

            if (mMonBarr != null) {
                pMsg.SetValue(4506, mMonBarr.ToMsg());
            }

            if (mSensitivityB != null) {
                pMsg.SetValue(4532, mSensitivityB.ToMsg());
            }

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

            // The list is written as repeated SetValue calls under tag 4536, one per element in
            // index order; an empty list writes nothing, just as a null one does.
            if (maRisklessCrv != null) {
                foreach (M_RateCrvB item in maRisklessCrv) {
                    pMsg.SetValue(4536, item.ToMsg());
                }
            }

            if (mDcntCrv != null) {
                pMsg.SetValue(4537, mDcntCrv.ToMsg());
            }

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
            DumpTag(sb, "mOptDblBarr", mOptDblBarr);
            DumpTag(sb, "mMonBarr", mMonBarr);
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
                    // Rows print as "row[i] " plus the element's text, with index i counting from
                    // 0 in list order and no separator added between rows.
                    sb.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i]);
                }
                sb.Append("]\n");
            }
            
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mFxGear", mFxGear);
            DumpTag(sb, "mSeriesSched", mSeriesSched);
            // Ends the dump started by DumpBegin after the last field.
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
