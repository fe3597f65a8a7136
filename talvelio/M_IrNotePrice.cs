/*
 * Holds a price record: a string and five optional doubles on tags 778 and 825–829, plus a list of
 * cash-flow records carried as repeated sub-messages under tag 4668. Load fills the scalars and
 * rebuilds the list element by element. ToMsg writes the scalars and one sub-message per list
 * element, and ToString dumps the scalars followed by the list as numbered rows.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_IrNotePrice : CMsgBase
    {

        public string sPriceType;

        public double? dDirtyPrice = null;

        public double? dCleanPrice = null;

        public double? dAccrInterest = null;

        public double? dSwapRate = null;

        public double? dIrr = null;

        public ObservableCollection<M_IrNoteCF> maIrNoteCF;

        public M_IrNotePrice()
        {
            m_iMsgNum = (int)3709;

            m_sMsgName = "M_IrNotePrice";

        }

        /// <summary>
        /// Scalar fields are overwritten on each load.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> pArrMsgTmpMaIrNoteCF = null;
            sPriceType = p_pMsg.GetStrVal(778);
            dDirtyPrice = p_pMsg.GetDblVal(825);
            dCleanPrice = p_pMsg.GetDblVal(826);
            dAccrInterest = p_pMsg.GetDblVal(827);
            dSwapRate = p_pMsg.GetDblVal(828);
            dIrr = p_pMsg.GetDblVal(829);
            pArrMsgTmpMaIrNoteCF = p_pMsg.GetMsgArr(4668);
            // When tag 4668 yields no array, the list keeps the cash flows from an earlier load.
            // When it yields an array, even an empty one, the list is cleared and refilled.
            if (pArrMsgTmpMaIrNoteCF != null)
            {
                // The collection instance is reused across loads, so anything bound to it sees a
                // Clear followed by one Add per element.
                if (this.maIrNoteCF == null)
                {
                    this.maIrNoteCF = new System.Collections.ObjectModel.ObservableCollection<M_IrNoteCF>();
                }
                this.maIrNoteCF.Clear();
                foreach (CMsg tmpMsg in pArrMsgTmpMaIrNoteCF)
                {
                    M_IrNoteCF obj = new M_IrNoteCF();
                    obj.Load(tmpMsg);
                    this.maIrNoteCF.Add(obj);
                }
            }

        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(778, sPriceType);
            pMsg.SetValue(825, dDirtyPrice);
            pMsg.SetValue(826, dCleanPrice);
            pMsg.SetValue(827, dAccrInterest);
            pMsg.SetValue(828, dSwapRate);
            pMsg.SetValue(829, dIrr);
            if (maIrNoteCF != null)
            {
                // Tag 4668 is set once per element, in list order; an empty list writes nothing
                // under that tag.
                foreach (M_IrNoteCF item in this.maIrNoteCF)
                {
                    pMsg.SetValue(4668, item.ToMsg());
                }
            }


            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder pDump;

            pDump = DumpBegin(m_iMsgNum, m_sMsgName); // title

            DumpTag(pDump, "sPriceType", sPriceType);

            DumpTag(pDump, "dDirtyPrice", dDirtyPrice);

            DumpTag(pDump, "dCleanPrice", dCleanPrice);

            DumpTag(pDump, "dAccrInterest", dAccrInterest);

            DumpTag(pDump, "dSwapRate", dSwapRate);

            DumpTag(pDump, "dIrr", dIrr);


            // A null list is left out of the dump. With three elements the output is
            // "maIrNoteCF:[", then "row[0] ", "row[1] " and "row[2] ", each followed by that
            // element's own dump, then "]".
            if (maIrNoteCF != null)
            {
                pDump.Append("maIrNoteCF:[\n");
                for (int iArrIdx0 = 0; iArrIdx0 < maIrNoteCF.Count; iArrIdx0++)
                {
                    pDump.Append($"row[{iArrIdx0}] " + maIrNoteCF[iArrIdx0].ToString());
                }
                pDump.Append("]\n");
            }
            DumpEnd(pDump);

            return pDump.ToString();
        }
    }
}
