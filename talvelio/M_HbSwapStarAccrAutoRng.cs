/*
 * Carries a hybrid swap message (number 4294) made of a correlation list, an asset-data list and
 * six single sub-messages, and converts it to and from CMsg. Load checks the incoming number,
 * refills the lists from tag arrays and rebuilds each single member from its own tag. ToMsg writes
 * them back under the same tags in the same order, one value per list row, and ToString gives a
 * readable dump. The tags used in Load and ToMsg must stay paired, or a round trip drops or
 * misplaces members.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
    public class M_HbSwapStarAccrAutoRng : CMsgBase {
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr; /* 기초자산상관계수 */

        public M_HbNotionalInfo mHbNotionalInfo; // Hybrid 기존

        public ObservableCollection<M_HbAssetData> maHbAssetData; // Hybrid 기초자산 데이터

        public M_HbQuanto mHbQuanto; // Hybrid Quanto

        public M_HbEffSensParam mHbEffSensParam; // Monte Carlo Simulation 파라미터

        public M_HbHwMcParam mHbHwMcParam; // Hull&White Mc Simulation

        public M_HbIrNoteSide mHbIrNoteSide; // Hybrid IR 노트 Side 지급 조건

        public M_HbAccrAutoRng mHbAccrAutoRng; // Hybrid Accrual Autocallable Range


        /// <summary>
        /// The number set here goes to CheckMsgNum on every Load and into the header of every CMsg
        /// that ToMsg creates.
        /// </summary>
        public M_HbSwapStarAccrAutoRng() {
            m_iMsgNum = 4294;
            m_sMsgName = "M_HbSwapStarAccrAutoRng";
        }

        public override void Load(CMsg p_pMsg) {
            // A null message leaves every member as it was. Otherwise CheckMsgNum gets this
            // class's number and the message's own number before any tag is read.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            #region MEMBER
            // The correlation list is touched only when tag 2369 yields an array. The same
            // collection is cleared and refilled, so an array of two entries leaves exactly two
            // rows, and an empty array leaves none.
            ObservableCollection<CMsg> pCMsgArr2369 = p_pMsg.GetMsgArr(2369);
            if (pCMsgArr2369 != null) {
                if (maZalravikUnderCorr == null) {
                    maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                }
                maZalravikUnderCorr.Clear();
                foreach (CMsg pCMsg in pCMsgArr2369) {
                    M_ZalravikUnderCorr mZalravikUnderCorr = new M_ZalravikUnderCorr();
                    mZalravikUnderCorr.Load(pCMsg);
                    maZalravikUnderCorr.Add(mZalravikUnderCorr);
                }
            }
            // Single members are always replaced with new objects, unlike the lists, which are
            // left untouched when their tag is absent.
            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));

            // Asset data is loaded like the correlation list, with rows in message order.
            ObservableCollection<CMsg> pCMsgArr4898 = p_pMsg.GetMsgArr(4898);
            if (pCMsgArr4898 != null) {
                if (maHbAssetData == null) {
                    maHbAssetData = new ObservableCollection<M_HbAssetData>();
                }
                maHbAssetData.Clear();
                foreach (CMsg pCMsg in pCMsgArr4898) {
                    M_HbAssetData mHbAssetData = new M_HbAssetData();
                    mHbAssetData.Load(pCMsg);
                    maHbAssetData.Add(mHbAssetData);
                }
            }
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            mHbIrNoteSide = new M_HbIrNoteSide();
            mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
            mHbAccrAutoRng = new M_HbAccrAutoRng();
            // The accrual autocallable range comes last in Load, ToMsg and ToString alike, which
            // keeps the three member orders matching.
            mHbAccrAutoRng.Load(p_pMsg.GetMsgVal(4911));
            #endregion
        }

        public override CMsg ToMsg() {
            CMsg p_pMsg = new CMsg(m_iMsgNum);

            #region MEMBER
            // Each correlation row becomes one SetValue call under tag 2369, in list order. A null
            // or empty list adds nothing under that tag.
            if (maZalravikUnderCorr != null) {
                foreach (M_ZalravikUnderCorr mZalravikUnderCorr in maZalravikUnderCorr) {
                    p_pMsg.SetValue(2369, mZalravikUnderCorr.ToMsg());
                }
            }
            // Single members are written only when non-null. After a Load of a non-null message
            // none of them is null, so this guard matters only for objects built without Load or
            // changed afterwards.
            if (mHbNotionalInfo != null) {
                p_pMsg.SetValue(4897, mHbNotionalInfo.ToMsg());
            }

            // Asset rows follow the same one-call-per-row rule under tag 4898, so GetMsgArr(4898)
            // in Load rebuilds them in the same order.
            if (maHbAssetData != null) {
                foreach (M_HbAssetData mHbAssetData in maHbAssetData) {
                    p_pMsg.SetValue(4898, mHbAssetData.ToMsg());
                }
            }
            if (mHbQuanto != null) {
                p_pMsg.SetValue(4899, mHbQuanto.ToMsg());
            }
            if (mHbEffSensParam != null) {
                p_pMsg.SetValue(4901, mHbEffSensParam.ToMsg());
            }
            if (mHbHwMcParam != null) {
                p_pMsg.SetValue(4903, mHbHwMcParam.ToMsg());
            }
            if (mHbIrNoteSide != null) {
                p_pMsg.SetValue(4904, mHbIrNoteSide.ToMsg());
            }
            if (mHbAccrAutoRng != null) {
                p_pMsg.SetValue(4911, mHbAccrAutoRng.ToMsg());
            }
            #endregion

            return p_pMsg;
        }

        public override String ToString() {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);

            #region MEMBER
            // Lists print only when non-null, each row prefixed by its index ("row[0] ", "row[1] "
            // and so on) between a named opening line and a closing "]" line. A null list prints
            // nothing at all.
            if (maZalravikUnderCorr != null) {
                builder.Append("maZalravikUnderCorr:[\n");
                for (int loop = 0; loop < maZalravikUnderCorr.Count; loop++) {
                    builder.Append(string.Format("row[{0}] ",loop) + maZalravikUnderCorr[loop].ToString());
                }
                builder.Append("]\n");
            }
            DumpTag(builder, "mHbNotionalInfo", mHbNotionalInfo);

            if (maHbAssetData != null) {
                builder.Append("maHbAssetData:[\n");
                for (int loop = 0; loop < maHbAssetData.Count; loop++) {
                    builder.Append(string.Format("row[{0}] ",loop) + maHbAssetData[loop].ToString());
                }
                builder.Append("]\n");
            }
            DumpTag(builder, "mHbQuanto", mHbQuanto);
            DumpTag(builder, "mHbEffSensParam", mHbEffSensParam);
            DumpTag(builder, "mHbHwMcParam", mHbHwMcParam);
            DumpTag(builder, "mHbIrNoteSide", mHbIrNoteSide);
            DumpTag(builder, "mHbAccrAutoRng", mHbAccrAutoRng);
            #endregion

            DumpEnd(builder);
            return builder.ToString();
        }
    } //end of class M_HbSwapStarAccrAutoRng
}
