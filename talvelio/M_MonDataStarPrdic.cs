/*
 * Groups a list of M_UnderMonPrdic rows and a list of M_PrdicFixing rows into message 4300, which
 * M_StarPrdicAuto nests under tag 4929. Load rebuilds a list from its array tag only when that
 * array is present, and it reuses the existing collection instance. ToMsg makes one SetValue call
 * per element under the list's tag. ToString prints each list as indexed rows.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_MonDataStarPrdic : CMsgBase
    {
        public ObservableCollection<M_UnderMonPrdic> maUnderMonPrdic;
        public ObservableCollection<M_PrdicFixing> maPrdicFixing;

        public M_MonDataStarPrdic()
        {
            m_iMsgNum = 4300;
            m_sMsgName = "M_MonDataStarPrdic";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One scratch reference serves both array reads and is reassigned before each use.
            ObservableCollection<CMsg> aMsgTmp = null;

            aMsgTmp = p_pMsg.GetMsgArr(4921);
            // A missing array leaves the matching list untouched, either null or still holding
            // earlier rows, so a message carrying only one array does not wipe the other list.
            if (aMsgTmp != null)
            {
                // The collection is created once and then cleared and refilled, so anything bound
                // to this ObservableCollection sees a Reset followed by one Add per row instead of
                // losing its reference.
                if (maUnderMonPrdic == null) maUnderMonPrdic = new ObservableCollection<M_UnderMonPrdic>();
                maUnderMonPrdic.Clear();
                foreach (CMsg pRecA in aMsgTmp)
                {
                    M_UnderMonPrdic pDtlA = new M_UnderMonPrdic();
                    pDtlA.Load(pRecA);
                    maUnderMonPrdic.Add(pDtlA);
                }
            }

            aMsgTmp = p_pMsg.GetMsgArr(4922);
            if (aMsgTmp != null)
            {
                if (maPrdicFixing == null) maPrdicFixing = new ObservableCollection<M_PrdicFixing>();
                maPrdicFixing.Clear();
                foreach (CMsg pRecA in aMsgTmp)
                {
                    M_PrdicFixing pDtlA = new M_PrdicFixing();
                    pDtlA.Load(pRecA);
                    maPrdicFixing.Add(pDtlA);
                }
            }
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Elements go to SetValue one by one under tag 4921 in list order. An empty list makes
            // no calls, just like a null list, so the two cannot be told apart in the output.
            if (maUnderMonPrdic != null) {
                foreach (M_UnderMonPrdic pDtlA in maUnderMonPrdic)
                {
                    pMsg.SetValue(4921, pDtlA.ToMsg());
                }
            }
            if (maPrdicFixing != null) {
                foreach (M_PrdicFixing pDtlA in maPrdicFixing)
                {
                    pMsg.SetValue(4922, pDtlA.ToMsg());
                }
            }

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            // A null list is left out of the dump, but an empty list still prints its header line
            // and closing bracket with nothing between them.
            if (maUnderMonPrdic != null) {
                pSb.Append("maUnderMonPrdic:[\n");
                for (int i = 0; i < maUnderMonPrdic.Count; i++)
                {
                    // Each row is prefixed with its zero-based index, so the third row starts with
                    // "row[2] " and is followed by the row's own ToString.
                    pSb.Append(string.Format("row[{0}] ", i) + maUnderMonPrdic[i].ToString());
                    
                }
                pSb.Append("]\n");
            }
            if (maPrdicFixing != null) {
                pSb.Append("maPrdicFixing:[\n");
                for (int j = 0; j < maPrdicFixing.Count; j++)
                {
                    pSb.Append(string.Format("row[{0}] ", j) + maPrdicFixing[j].ToString());
                    
                }
                pSb.Append("]\n");
            }

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
