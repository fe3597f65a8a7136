/*
 * Maps message 4295, a star accrual swap with an auto barrier. It is made of an underlying
 * correlation list, a notional, an asset data list, quanto settings, sensitivity and model
 * parameters, a note side and the accrual auto-barrier block. Load fills the two repeated
 * sub-messages into reused collections and rebuilds the six single blocks from their keys. ToMsg
 * writes list members one by one under a shared key and skips null parts, and ToString dumps the
 * lists with row numbers between the single blocks.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_HbSwapStarAccrAutoBarr : CMsgBase
    {
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;          /* Underlying Correlation Matrix */
        public M_HbNotionalInfo mHbNotionalInfo;               /* 액면 정보 */
        public ObservableCollection<M_HbAssetData> maHbAssetData;              /* HybridProduct공통_AssetData */
        public M_HbQuanto mHbQuanto;                          /* 보상방법 */
        public M_HbEffSensParam mHbEffSensParam;                   /* 효율적미계산파라미터설정 */
        public M_HbHwMcParam mHbHwMcParam;                      /* 저장된 파라미터 사용여부 */
        public M_HbIrNoteSide mHbIrNoteSide;                     /* HbIRNoteSide */
        public M_HbAccrAutoBarr mHbAccrAutoBarr;                   /* HbAccrAotoBarr */

        public M_HbSwapStarAccrAutoBarr()
        {
            m_iMsgNum = 4295;
            m_sMsgName = "M_HbSwapStarAccrAutoBarr";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // The same local serves both arrays: first key 2369, then key 4898 after the
            // correlation rows are loaded.
            ObservableCollection<CMsg> pMsgArr = null;
            pMsgArr = p_pMsg.GetMsgArr(2369);
            if (pMsgArr != null)
            {
                // The correlation collection is created only when null and is cleared before
                // refilling, so the instance survives reloads. If key 2369 is absent, the old rows
                // remain.
                if (maZalravikUnderCorr == null)
                    maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                maZalravikUnderCorr.Clear();
                foreach (CMsg pMember in pMsgArr)
                {
                    M_ZalravikUnderCorr member = new M_ZalravikUnderCorr();
                    member.Load(pMember);
                    maZalravikUnderCorr.Add(member);
                }
            }
            // Notional info is always rebuilt. When GetMsgVal gives null, M_HbNotionalInfo.Load
            // returns early and the new object keeps a null currency and amount.
            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
            pMsgArr = p_pMsg.GetMsgArr(4898);
            if (pMsgArr != null)
            {
                // Asset data reuses its collection in the same way, adding one loaded row per
                // sub-message in the order received.
                if (maHbAssetData == null)
                    maHbAssetData = new ObservableCollection<M_HbAssetData>();
                maHbAssetData.Clear();
                foreach (CMsg pMember in pMsgArr)
                {
                    M_HbAssetData member = new M_HbAssetData();
                    member.Load(pMember);
                    maHbAssetData.Add(member);
                }
            }
            // Each single block below becomes a new instance on every Load, so earlier references
            // keep the previous objects.
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            mHbIrNoteSide = new M_HbIrNoteSide();
            mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
            // The accrual auto-barrier block is read from key 4912, which is the payoff part this
            // message adds to the shared hybrid fields.
            mHbAccrAutoBarr = new M_HbAccrAutoBarr();
            mHbAccrAutoBarr.Load(p_pMsg.GetMsgVal(4912));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Correlation rows are written first, each under key 2369 in list order. A null or
            // empty list produces no such entries.
            if (maZalravikUnderCorr != null)
            {
                foreach (M_ZalravikUnderCorr member in maZalravikUnderCorr)
                {
                    pMsg.SetValue(2369, member.ToMsg());
                }
            }
            // A null single block is skipped, so a freshly constructed object serializes to a
            // message carrying only its number.
            if (mHbNotionalInfo != null)
            pMsg.SetValue(4897, mHbNotionalInfo.ToMsg());
            if (maHbAssetData != null)
            {
                foreach (M_HbAssetData member in maHbAssetData)
                {
                    // Asset rows all share key 4898, and they are written in the same order Load
                    // read them.
                    pMsg.SetValue(4898, member.ToMsg());
                }
            }
            if (mHbQuanto != null)
            pMsg.SetValue(4899, mHbQuanto.ToMsg());
            if (mHbEffSensParam != null)
            pMsg.SetValue(4901, mHbEffSensParam.ToMsg());
            if (mHbHwMcParam != null)
            pMsg.SetValue(4903, mHbHwMcParam.ToMsg());
            if (mHbIrNoteSide != null)
            pMsg.SetValue(4904, mHbIrNoteSide.ToMsg());
            if (mHbAccrAutoBarr != null)
            pMsg.SetValue(4912, mHbAccrAutoBarr.ToMsg());
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
            // Lists print as the name with an opening bracket, each member's dump prefixed with
            // row[i] (row[0], row[1] and so on), then a closing bracket. A null list is skipped
            // entirely.
            if (maZalravikUnderCorr != null)
            {
                pSb.Append("maZalravikUnderCorr:[\n");
                for (int i = 0; i < maZalravikUnderCorr.Count; i++)
                    pSb.Append(String.Format("row[{0}] ", i) +maZalravikUnderCorr[i].ToString());
                pSb.Append("]\n");
            }
            DumpTag(pSb, "mHbNotionalInfo", mHbNotionalInfo);
            if (maHbAssetData != null)
            {
                pSb.Append("maHbAssetData:[\n");
                for (int i = 0; i < maHbAssetData.Count; i++)
                    pSb.Append(String.Format("row[{0}] ", i) +maHbAssetData[i].ToString());
                pSb.Append("]\n");
            }
            DumpTag(pSb, "mHbQuanto", mHbQuanto);
            DumpTag(pSb, "mHbEffSensParam", mHbEffSensParam);
            DumpTag(pSb, "mHbHwMcParam", mHbHwMcParam);
            DumpTag(pSb, "mHbIrNoteSide", mHbIrNoteSide);
            // Single blocks, including this one, pass through DumpTag even when null.
            DumpTag(pSb, "mHbAccrAutoBarr", mHbAccrAutoBarr);
            DumpEnd(pSb);
            return pSb.ToString();
        }
    } /* end of class M_HbSwapStarAccrAutoBarr */
} /* end of namespace */
