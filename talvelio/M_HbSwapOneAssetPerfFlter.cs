/*
 * Maps message 4283, a one-asset swap with a performance filter. It is made of an underlying
 * correlation list, a notional, an asset data list, quanto settings, sensitivity and model
 * parameters, a note side and the filter payoff. Load reads the two repeated sub-messages into
 * reused collections and rebuilds the six single blocks from their own keys. ToMsg mirrors this:
 * it writes list members one by one under a shared key and skips null parts. ToString dumps the
 * lists with row numbers between the single blocks.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_HbSwapOneAssetPerfFlter : CMsgBase
    {
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;          /* Underlying Correlation Matrix */
        public M_HbNotionalInfo mHbNotionalInfo;               /* 액면 정보 */
        public ObservableCollection<M_HbAssetData> maHbAssetData;              /* HybridProduct공통_AssetData */
        public M_HbQuanto mHbQuanto;                          /* 보상방법 */
        public M_HbEffSensParam mHbEffSensParam;                   /* 효율적미계산파라미터설정 */
        public M_HbHwMcParam mHbHwMcParam;                      /* 저장된 파라미터 사용여부 */
        public M_HbIrNoteSide mHbIrNoteSide;                     /* HbIRNoteSide */
        public M_HbOneAssetPerfFlter mHbOneAssetPerfFlter;              /* Hb One Asset Performance Flter */

        public M_HbSwapOneAssetPerfFlter()
        {
            m_iMsgNum = 4283;
            m_sMsgName = "M_HbSwapOneAssetPerfFlter";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One local holds each array in turn, and it is reassigned from key 4898 once the
            // correlation list is done.
            ObservableCollection<CMsg> pMsgArr = null;
            pMsgArr = p_pMsg.GetMsgArr(2369);
            if (pMsgArr != null)
            {
                // The correlation collection is created only when null and is then cleared, so
                // bound views keep the same instance. When key 2369 is absent, the previous rows
                // stay unchanged.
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
            // Notional info is rebuilt on every Load. If GetMsgVal gives null,
            // M_HbNotionalInfo.Load returns at once and leaves a fresh object with a null currency
            // and amount.
            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
            pMsgArr = p_pMsg.GetMsgArr(4898);
            if (pMsgArr != null)
            {
                // Asset data follows the same rule: reuse the collection, clear it, and add one
                // loaded row per sub-message in message order.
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
            // The remaining single blocks are replaced by new instances on each Load, so
            // references taken before the call still point to the old objects.
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            mHbIrNoteSide = new M_HbIrNoteSide();
            mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
            mHbOneAssetPerfFlter = new M_HbOneAssetPerfFlter();
            mHbOneAssetPerfFlter.Load(p_pMsg.GetMsgVal(4905));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Correlation rows go out first, each under key 2369 in list order. A null or empty
            // list adds no 2369 entries.
            if (maZalravikUnderCorr != null)
            {
                foreach (M_ZalravikUnderCorr member in maZalravikUnderCorr)
                {
                    pMsg.SetValue(2369, member.ToMsg());
                }
            }
            // Single blocks are written only when not null, so an object that was never loaded
            // yields a message holding nothing but its number.
            if (mHbNotionalInfo != null)
            pMsg.SetValue(4897, mHbNotionalInfo.ToMsg());
            if (maHbAssetData != null)
            {
                foreach (M_HbAssetData member in maHbAssetData)
                {
                    // Asset rows share key 4898 in the same way, and this write order matches the
                    // read order in Load.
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
            if (mHbOneAssetPerfFlter != null)
            pMsg.SetValue(4905, mHbOneAssetPerfFlter.ToMsg());
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
            // Each list prints as its name and an opening bracket, then each member's dump
            // prefixed with row[i] (row[0] and row[1] for two correlations), then a closing
            // bracket. A null list is left out of the dump.
            if (maZalravikUnderCorr != null)
            {
                pSb.Append("maZalravikUnderCorr:[\n");
                for (int i = 0; i < maZalravikUnderCorr.Count; i++)
                    pSb.Append(String.Format("row[{0}] ", i) +maZalravikUnderCorr[i].ToString());
                pSb.Append("]\n");
            }
            // Single blocks go through DumpTag, which receives null for any block that was never
            // loaded.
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
            DumpTag(pSb, "mHbOneAssetPerfFlter", mHbOneAssetPerfFlter);
            DumpEnd(pSb);
            return pSb.ToString();
        }
    } /* end of class M_HbSwapOneAssetPerfFlter */
} /* end of namespace */
