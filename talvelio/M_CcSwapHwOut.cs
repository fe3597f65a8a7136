/*
 * Holds the output of a dual-currency swap valuation as seven lists of child results and maps them
 * to and from a CMsg. Load rebuilds each list from the nested messages under its tag, and ToMsg
 * emits each element as a repeated entry under that same tag. Several lists share an element type
 * and differ only by tag: price rows use 4730 and 4732, and sensitivity rows use 4733, 4734 and
 * 4735. Swapping tag numbers between methods would therefore silently move rows into the wrong
 * list.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    /// FX Interest 듀얼통화 이자율스왑을 HW(One Factor Extended Vasicek) 파라미터로 평가한 output
    /// </summary>
    public class M_CcSwapHwOut : CMsgBase
    {
        /// <summary>
        /// Number 4092 ties this output to its message, for the check in Load and for the header
        /// written by ToMsg and ToString.
        /// </summary>
        public M_CcSwapHwOut()
        {
            m_iMsgNum  = 4092;
            m_sMsgName = "M_CcSwapHwOut";
        }

		/// <summary>
		/// Lists stay null until Load receives their tag; an instance that is loaded again keeps
		/// the earlier rows of any list whose tag is then missing.
		/// </summary>
		public ObservableCollection<M_IrHwCalibParamOut> maIrHwCalibParamOut = null; // #_ir_hw_calib_param_out.
		public ObservableCollection<M_CcNotePrice> maCcNotePrice = null; // #_cc_note_price.
		/// <summary>
		/// Element type differs from maCcNotePrice, although the two tags are adjacent.
		/// </summary>
		public ObservableCollection<M_CcSwapNetPrice> maCcSwapNetPrice = null; // #_cc_swap_net_price
        /// <summary>
        /// Same element type as maCcNotePrice; only tag 4732, as opposed to 4730, keeps the two
        /// apart.
        /// </summary>
        public ObservableCollection<M_CcNotePrice> maCcNotePrice2 = null; // #_cc_note_price. 운용통화 이외
        /// <summary>
        /// Tag 4733 feeds this list; the other two sensitivity lists have the same row type under
        /// tags 4734 and 4735.
        /// </summary>
        public ObservableCollection<M_CcNoteEffSens> maCcNoteEffSens = null; // #_cc_note_eff_sens. 운용통화(sCalcCcy)
        public ObservableCollection<M_CcNoteEffSens> maCcNoteEffSens2 = null; // #_cc_note_eff_sens. 운용통화 이외(sCalcCcy2)
        /// <summary>
        /// Holds M_CcNoteEffSens rows even though its tag is the swap-net sensitivity one, so the
        /// row type alone does not tell these three lists apart.
        /// </summary>
        public ObservableCollection<M_CcNoteEffSens> maCcSwapNetEffSens = null; // #_cc_swap_net_eff_sens

        /// <summary>
        /// A list stays null when its tag is absent, which is not the same as an empty list.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            // Returning early on null keeps every existing list as it was.
            if (p_pMsg == null)
                return;

            // Verifies the incoming message number before any list is touched.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> paMsgArr = null;

            // Each block rereads the shared array variable from its own tag, so a null for one tag
            // cannot leak into the next block.
            paMsgArr = p_pMsg.GetMsgArr(4660); // #_ir_hw_calib_param_out.
            if (paMsgArr != null)
            {
                if (this.maIrHwCalibParamOut == null)
                    this.maIrHwCalibParamOut = new ObservableCollection<M_IrHwCalibParamOut>();
                // The existing collection is cleared instead of replaced, so bound observers keep
                // the same instance and receive reset and add notifications.
                this.maIrHwCalibParamOut.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_IrHwCalibParamOut o = new M_IrHwCalibParamOut();
                    o.Load(pMsg1);
                    this.maIrHwCalibParamOut.Add(o);
                }
            }

            paMsgArr = p_pMsg.GetMsgArr(4730); // #_cc_note_price.
            if (paMsgArr != null)
            {
                if (this.maCcNotePrice == null)
                    this.maCcNotePrice = new ObservableCollection<M_CcNotePrice>();
                this.maCcNotePrice.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_CcNotePrice o = new M_CcNotePrice();
                    o.Load(pMsg1);
                    this.maCcNotePrice.Add(o);
                }
            }

            paMsgArr = p_pMsg.GetMsgArr(4731); // #_cc_swap_net_price
            if (paMsgArr != null)
            {
                if (this.maCcSwapNetPrice == null)
                    this.maCcSwapNetPrice = new ObservableCollection<M_CcSwapNetPrice>();
                this.maCcSwapNetPrice.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_CcSwapNetPrice o = new M_CcSwapNetPrice();
                    o.Load(pMsg1);
                    this.maCcSwapNetPrice.Add(o);
                }
            }

            // Builds new M_CcNotePrice rows, the same type as the 4730 block, into the second
            // price list.
            paMsgArr = p_pMsg.GetMsgArr(4732); // #_cc_note_price.
            if (paMsgArr != null)
            {
                if (this.maCcNotePrice2 == null)
                    this.maCcNotePrice2 = new ObservableCollection<M_CcNotePrice>();
                this.maCcNotePrice2.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_CcNotePrice o = new M_CcNotePrice();
                    o.Load(pMsg1);
                    this.maCcNotePrice2.Add(o);
                }
            }

            paMsgArr = p_pMsg.GetMsgArr(4733); // #_cc_note_eff_sens.
            if (paMsgArr != null)
            {
                if (this.maCcNoteEffSens == null)
                    this.maCcNoteEffSens = new ObservableCollection<M_CcNoteEffSens>();
                this.maCcNoteEffSens.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_CcNoteEffSens o = new M_CcNoteEffSens();
                    o.Load(pMsg1);
                    this.maCcNoteEffSens.Add(o);
                }
            }

            paMsgArr = p_pMsg.GetMsgArr(4734); // #_cc_note_eff_sens.
            if (paMsgArr != null)
            {
                if (this.maCcNoteEffSens2 == null)
                    this.maCcNoteEffSens2 = new ObservableCollection<M_CcNoteEffSens>();
                this.maCcNoteEffSens2.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_CcNoteEffSens o = new M_CcNoteEffSens();
                    o.Load(pMsg1);
                    this.maCcNoteEffSens2.Add(o);
                }
            }

            // Fills the swap-net sensitivity list with M_CcNoteEffSens rows, matching the field's
            // declared element type.
            paMsgArr = p_pMsg.GetMsgArr(4735); // #_cc_swap_net_eff_sens
            if (paMsgArr != null)
            {
                if (this.maCcSwapNetEffSens == null)
                    this.maCcSwapNetEffSens = new ObservableCollection<M_CcNoteEffSens>();
                this.maCcSwapNetEffSens.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_CcNoteEffSens o = new M_CcNoteEffSens();
                    o.Load(pMsg1);
                    this.maCcSwapNetEffSens.Add(o);
                }
            }
        }

        /// <summary>
        /// A new message is built on each call. A null or empty list writes nothing, and the lists
        /// are emitted in the same tag order Load reads them.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (maIrHwCalibParamOut != null)
            {
                foreach (M_IrHwCalibParamOut o1 in maIrHwCalibParamOut)
                {
                    // One SetValue per element under the same tag, so row order is preserved as
                    // repeated entries.
                    pMsg.SetValue(4660, o1.ToMsg());
                }
            }
            if (maCcNotePrice != null)
            {
                foreach (M_CcNotePrice o1 in maCcNotePrice)
                {
                    pMsg.SetValue(4730, o1.ToMsg());
                }
            }
            if (maCcSwapNetPrice != null)
            {
                foreach (M_CcSwapNetPrice o1 in maCcSwapNetPrice)
                {
                    pMsg.SetValue(4731, o1.ToMsg());
                }
            }
            if (maCcNotePrice2 != null)
            {
                foreach (M_CcNotePrice o1 in maCcNotePrice2)
                {
                    pMsg.SetValue(4732, o1.ToMsg());
                }
            }
            if (maCcNoteEffSens != null)
            {
                foreach (M_CcNoteEffSens o1 in maCcNoteEffSens)
                {
                    pMsg.SetValue(4733, o1.ToMsg());
                }
            }
            if (maCcNoteEffSens2 != null)
            {
                foreach (M_CcNoteEffSens o1 in maCcNoteEffSens2)
                {
                    pMsg.SetValue(4734, o1.ToMsg());
                }
            }
            if (maCcSwapNetEffSens != null)
            {
                foreach (M_CcNoteEffSens o1 in maCcSwapNetEffSens)
                {
                    pMsg.SetValue(4735, o1.ToMsg());
                }
            }

            return pMsg;
        }

        /// <summary>
        /// Prints only the non-null lists, each row prefixed with its zero-based index. An empty
        /// list still shows its name with empty brackets.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            if (maIrHwCalibParamOut != null)
            {
                sb.Append("maIrHwCalibParamOut:[\n");
                for (int r = 0; r < maIrHwCalibParamOut.Count; ++r)
                {
                    M_IrHwCalibParamOut o = maIrHwCalibParamOut[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }
            if (maCcNotePrice != null)
            {
                sb.Append("maCcNotePrice:[\n");
                for (int r = 0; r < maCcNotePrice.Count; ++r)
                {
                    M_CcNotePrice o = maCcNotePrice[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }
            if (maCcSwapNetPrice != null)
            {
                sb.Append("maCcSwapNetPrice:[\n");
                for (int r = 0; r < maCcSwapNetPrice.Count; ++r)
                {
                    M_CcSwapNetPrice o = maCcSwapNetPrice[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }
            if (maCcNotePrice2 != null)
            {
                sb.Append("maCcNotePrice2:[\n");
                for (int r = 0; r < maCcNotePrice2.Count; ++r)
                {
                    M_CcNotePrice o = maCcNotePrice2[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }
            if (maCcNoteEffSens != null)
            {
                sb.Append("maCcNoteEffSens:[\n");
                for (int r = 0; r < maCcNoteEffSens.Count; ++r)
                {
                    M_CcNoteEffSens o = maCcNoteEffSens[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }
            if (maCcNoteEffSens2 != null)
            {
                sb.Append("maCcNoteEffSens2:[\n");
                for (int r = 0; r < maCcNoteEffSens2.Count; ++r)
                {
                    M_CcNoteEffSens o = maCcNoteEffSens2[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }
            if (maCcSwapNetEffSens != null)
            {
                sb.Append("maCcSwapNetEffSens:[\n");
                for (int r = 0; r < maCcSwapNetEffSens.Count; ++r)
                {
                    M_CcNoteEffSens o = maCcSwapNetEffSens[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }

            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
