/*
 * Carries a result set made of two single difference-sensitivity records under tags 4669 and 4670,
 * and six lists of sub-records under tags 4671–4674, 4691 and 4692. Three of the lists hold
 * M_IrNoteEffSens and two hold M_IrNotePrice, so the lists in each group are told apart only by
 * tag, not by type. Load rebuilds the two single records unconditionally, but rebuilds each list
 * only when its tag yields an array. ToMsg writes whatever is non-null, with one sub-message per
 * list element. ToString dumps the two records first, then each non-null list as numbered rows.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_IrSwapOut : CMsgBase
    {

        /// <summary>
        /// Filled from tag 4671; it shares its element type with maIrNoteEffSens2 and
        /// maIrSwapNetEffSens.
        /// </summary>
        public ObservableCollection<M_IrNoteEffSens> maIrNoteEffSens;

        /// <summary>
        /// Filled from tag 4672, with the same element type as maIrNoteEffSens.
        /// </summary>
        public ObservableCollection<M_IrNoteEffSens> maIrNoteEffSens2;

        /// <summary>
        /// Filled from tag 4673; each element is a full price record with its own cash-flow list.
        /// </summary>
        public ObservableCollection<M_IrNotePrice> maIrNotePrice;

        /// <summary>
        /// Filled from tag 4674, with the same element type as maIrNotePrice.
        /// </summary>
        public ObservableCollection<M_IrNotePrice> maIrNotePrice2;

        /// <summary>
        /// Filled from tag 4691. Despite its name, its elements are M_IrNoteEffSens, the same type
        /// as the two lists above.
        /// </summary>
        public ObservableCollection<M_IrNoteEffSens> maIrSwapNetEffSens;

        /// <summary>
        /// Filled from tag 4692; this is the only list whose element type is M_IrSwapNetPrice.
        /// </summary>
        public ObservableCollection<M_IrSwapNetPrice> maIrSwapNetPrice;

        /// <summary>
        /// Filled from tag 4669; Load replaces it with a new object on every non-null message.
        /// </summary>
        public M_IrNoteDiffSens mIrNoteDiffSens;

        /// <summary>
        /// Filled from tag 4670, with the same type as mIrNoteDiffSens.
        /// </summary>
        public M_IrNoteDiffSens mIrNoteDiffSens2;

        public M_IrSwapOut()
        {
            m_iMsgNum = (int)3703;

            m_sMsgName = "M_IrSwapOut";

        }

        /// <summary>
        /// On a null message nothing changes. Otherwise the two difference sensitivity records are
        /// always rebuilt.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // There is one raw array per list tag, each tested separately. A message that carries
            // only some lists refreshes those lists and leaves the rest with their previous
            // contents.
            ObservableCollection<CMsg> pArrMsgTmpMaIrNoteEffSens = null;
            ObservableCollection<CMsg> pArrMsgTmpMaIrNoteEffSens2 = null;
            ObservableCollection<CMsg> pArrMsgTmpMaIrNotePrice = null;
            ObservableCollection<CMsg> pArrMsgTmpMaIrNotePrice2 = null;
            ObservableCollection<CMsg> pArrMsgTmpMaIrSwapNetEffSens = null;
            ObservableCollection<CMsg> pArrMsgTmpMaIrSwapNetPrice = null;
            // Both records are new objects on every non-null load, so a record taken from an
            // earlier load is detached from this instance. The lists differ: their collection
            // objects are reused.
            mIrNoteDiffSens = new M_IrNoteDiffSens();
            mIrNoteDiffSens.Load(p_pMsg.GetMsgVal(4669));

            mIrNoteDiffSens2 = new M_IrNoteDiffSens();
            mIrNoteDiffSens2.Load(p_pMsg.GetMsgVal(4670));

            pArrMsgTmpMaIrNoteEffSens = p_pMsg.GetMsgArr(4671);
            // If tag 4671 yields no array, the existing list stays as it was. Otherwise the list
            // is cleared and refilled, so a reload carrying three entries after one carrying seven
            // leaves three.
            if (pArrMsgTmpMaIrNoteEffSens != null)
            {
                if (this.maIrNoteEffSens == null)
                {
                    // The collection is created only on first use. Later loads clear and reuse
                    // this same ObservableCollection, so bound observers get a reset notification
                    // and then one Add per element instead of a new reference.
                    this.maIrNoteEffSens = new System.Collections.ObjectModel.ObservableCollection<M_IrNoteEffSens>();
                }
                this.maIrNoteEffSens.Clear();
                foreach (CMsg tmpMsg in pArrMsgTmpMaIrNoteEffSens)
                {
                    M_IrNoteEffSens obj = new M_IrNoteEffSens();
                    obj.Load(tmpMsg);
                    this.maIrNoteEffSens.Add(obj);
                }
            }

            // Applies the same keep-or-rebuild rule as above, for tag 4672 into maIrNoteEffSens2.
            pArrMsgTmpMaIrNoteEffSens2 = p_pMsg.GetMsgArr(4672);
            if (pArrMsgTmpMaIrNoteEffSens2 != null)
            {
                if (this.maIrNoteEffSens2 == null)
                {
                    this.maIrNoteEffSens2 = new System.Collections.ObjectModel.ObservableCollection<M_IrNoteEffSens>();
                }
                this.maIrNoteEffSens2.Clear();
                foreach (CMsg tmpMsg in pArrMsgTmpMaIrNoteEffSens2)
                {
                    M_IrNoteEffSens obj = new M_IrNoteEffSens();
                    obj.Load(tmpMsg);
                    this.maIrNoteEffSens2.Add(obj);
                }
            }

            pArrMsgTmpMaIrNotePrice = p_pMsg.GetMsgArr(4673);
            if (pArrMsgTmpMaIrNotePrice != null)
            {
                if (this.maIrNotePrice == null)
                {
                    this.maIrNotePrice = new System.Collections.ObjectModel.ObservableCollection<M_IrNotePrice>();
                }
                this.maIrNotePrice.Clear();
                foreach (CMsg tmpMsg in pArrMsgTmpMaIrNotePrice)
                {
                    // Each price element runs its own Load, which also rebuilds that element's
                    // cash-flow list from its sub-message.
                    M_IrNotePrice obj = new M_IrNotePrice();
                    obj.Load(tmpMsg);
                    this.maIrNotePrice.Add(obj);
                }
            }

            pArrMsgTmpMaIrNotePrice2 = p_pMsg.GetMsgArr(4674);
            if (pArrMsgTmpMaIrNotePrice2 != null)
            {
                if (this.maIrNotePrice2 == null)
                {
                    this.maIrNotePrice2 = new System.Collections.ObjectModel.ObservableCollection<M_IrNotePrice>();
                }
                this.maIrNotePrice2.Clear();
                foreach (CMsg tmpMsg in pArrMsgTmpMaIrNotePrice2)
                {
                    M_IrNotePrice obj = new M_IrNotePrice();
                    obj.Load(tmpMsg);
                    this.maIrNotePrice2.Add(obj);
                }
            }

            // Tag 4691 also loads into a list of M_IrNoteEffSens, so any change to that type
            // affects three lists in this record.
            pArrMsgTmpMaIrSwapNetEffSens = p_pMsg.GetMsgArr(4691);
            if (pArrMsgTmpMaIrSwapNetEffSens != null)
            {
                if (this.maIrSwapNetEffSens == null)
                {
                    this.maIrSwapNetEffSens = new System.Collections.ObjectModel.ObservableCollection<M_IrNoteEffSens>();
                }
                this.maIrSwapNetEffSens.Clear();
                foreach (CMsg tmpMsg in pArrMsgTmpMaIrSwapNetEffSens)
                {
                    M_IrNoteEffSens obj = new M_IrNoteEffSens();
                    obj.Load(tmpMsg);
                    this.maIrSwapNetEffSens.Add(obj);
                }
            }

            pArrMsgTmpMaIrSwapNetPrice = p_pMsg.GetMsgArr(4692);
            if (pArrMsgTmpMaIrSwapNetPrice != null)
            {
                if (this.maIrSwapNetPrice == null)
                {
                    this.maIrSwapNetPrice = new System.Collections.ObjectModel.ObservableCollection<M_IrSwapNetPrice>();
                }
                this.maIrSwapNetPrice.Clear();
                foreach (CMsg tmpMsg in pArrMsgTmpMaIrSwapNetPrice)
                {
                    M_IrSwapNetPrice obj = new M_IrSwapNetPrice();
                    obj.Load(tmpMsg);
                    this.maIrSwapNetPrice.Add(obj);
                }
            }

        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // After a non-null load both records are always set, so these checks only skip records
            // on objects built by hand or cleared by a caller.
            if (this.mIrNoteDiffSens != null)
            {
                pMsg.SetValue(4669, mIrNoteDiffSens.ToMsg());
            }

            if (this.mIrNoteDiffSens2 != null)
            {
                pMsg.SetValue(4670, mIrNoteDiffSens2.ToMsg());
            }
            // Lists are written in tag order, with each element as its own sub-message under the
            // list's tag. With two entries in maIrNoteEffSens, tag 4671 is set twice, element 0
            // first.
            if (maIrNoteEffSens != null)
            {
                foreach (M_IrNoteEffSens item in this.maIrNoteEffSens)
                {
                    pMsg.SetValue(4671, item.ToMsg());
                }
            }
            if (maIrNoteEffSens2 != null)
            {
                foreach (M_IrNoteEffSens item in this.maIrNoteEffSens2)
                {
                    pMsg.SetValue(4672, item.ToMsg());
                }
            }
            if (maIrNotePrice != null)
            {
                foreach (M_IrNotePrice item in this.maIrNotePrice)
                {
                    pMsg.SetValue(4673, item.ToMsg());
                }
            }
            if (maIrNotePrice2 != null)
            {
                foreach (M_IrNotePrice item in this.maIrNotePrice2)
                {
                    pMsg.SetValue(4674, item.ToMsg());
                }
            }
            if (maIrSwapNetEffSens != null)
            {
                foreach (M_IrNoteEffSens item in this.maIrSwapNetEffSens)
                {
                    pMsg.SetValue(4691, item.ToMsg());
                }
            }
            if (maIrSwapNetPrice != null)
            {
                foreach (M_IrSwapNetPrice item in this.maIrSwapNetPrice)
                {
                    pMsg.SetValue(4692, item.ToMsg());
                }
            }


            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder pDump;

            pDump = DumpBegin(m_iMsgNum, m_sMsgName); // title

            // The two single records come first in the dump, matching the order ToMsg writes them.
            DumpTag(pDump, "mIrNoteDiffSens", mIrNoteDiffSens);

            DumpTag(pDump, "mIrNoteDiffSens2", mIrNoteDiffSens2);

            // A null list prints nothing, and an empty one prints only "maIrNoteEffSens:[" and
            // "]". Each element adds a line prefixed "row[i] ", with i counting from 0.
            if (maIrNoteEffSens != null)
            {
                pDump.Append("maIrNoteEffSens:[\n");
                for (int iArrIdx0 = 0; iArrIdx0 < maIrNoteEffSens.Count; iArrIdx0++)
                {
                    pDump.Append($"row[{iArrIdx0}] " + maIrNoteEffSens[iArrIdx0].ToString());
                }
                pDump.Append("]\n");
            }
            if (maIrNoteEffSens2 != null)
            {
                pDump.Append("maIrNoteEffSens2:[\n");
                for (int iArrIdx0 = 0; iArrIdx0 < maIrNoteEffSens2.Count; iArrIdx0++)
                {
                    pDump.Append($"row[{iArrIdx0}] " + maIrNoteEffSens2[iArrIdx0].ToString());
                }
                pDump.Append("]\n");
            }
            if (maIrNotePrice != null)
            {
                pDump.Append("maIrNotePrice:[\n");
                for (int iArrIdx0 = 0; iArrIdx0 < maIrNotePrice.Count; iArrIdx0++)
                {
                    pDump.Append($"row[{iArrIdx0}] " + maIrNotePrice[iArrIdx0].ToString());
                }
                pDump.Append("]\n");
            }
            if (maIrNotePrice2 != null)
            {
                pDump.Append("maIrNotePrice2:[\n");
                for (int iArrIdx0 = 0; iArrIdx0 < maIrNotePrice2.Count; iArrIdx0++)
                {
                    pDump.Append($"row[{iArrIdx0}] " + maIrNotePrice2[iArrIdx0].ToString());
                }
                pDump.Append("]\n");
            }
            if (maIrSwapNetEffSens != null)
            {
                pDump.Append("maIrSwapNetEffSens:[\n");
                for (int iArrIdx0 = 0; iArrIdx0 < maIrSwapNetEffSens.Count; iArrIdx0++)
                {
                    pDump.Append($"row[{iArrIdx0}] " + maIrSwapNetEffSens[iArrIdx0].ToString());
                }
                pDump.Append("]\n");
            }
            if (maIrSwapNetPrice != null)
            {
                pDump.Append("maIrSwapNetPrice:[\n");
                for (int iArrIdx0 = 0; iArrIdx0 < maIrSwapNetPrice.Count; iArrIdx0++)
                {
                    pDump.Append($"row[{iArrIdx0}] " + maIrSwapNetPrice[iArrIdx0].ToString());
                }
                pDump.Append("]\n");
            }
            DumpEnd(pDump);

            return pDump.ToString();
        }
    }
}
