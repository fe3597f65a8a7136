/*
 * Turns a CMsg into seven lists of typed rows and back. Each list is read from, and written to,
 * its own key: 4660, 4671, 4672, 4673, 4674, 4691 and 4692. Load refills each existing collection
 * in place, but only when the message carries an array for its key. ToMsg emits every row of every
 * non-null list under that list's key, one SetValue call per row. ToString prints each non-null
 * list with zero-based row indices. The first three loads follow the same pattern as
 * M_IrNoteHwOut, under the same keys.
 */
using System;
using System.Text;
using System.Windows;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_IrSwapHwOut : CMsgBase
    {
        // Property
        public ObservableCollection<M_IrHwCalibParamOut> maIrHwCalibParamOut;
        public ObservableCollection<M_IrNoteEffSens> maIrNoteEffSens;
        /// <summary>
        /// maIrNoteEffSens2 holds the same element type as maIrNoteEffSens, but it travels under
        /// its own key, 4672, so the two lists never mix.
        /// </summary>
        public ObservableCollection<M_IrNoteEffSens> maIrNoteEffSens2;
        public ObservableCollection<M_IrNotePrice> maIrNotePrice;
        /// <summary>
        /// maIrNotePrice2 mirrors maIrNotePrice in the same way, under key 4674.
        /// </summary>
        public ObservableCollection<M_IrNotePrice> maIrNotePrice2;
        /// <summary>
        /// These rows use the M_IrNoteEffSens element type even though the list has its own key,
        /// 4691.
        /// </summary>
        public ObservableCollection<M_IrNoteEffSens> maIrSwapNetEffSens;
        /// <summary>
        /// This is the only list whose element type, M_IrSwapNetPrice, is unique to this message.
        /// </summary>
        public ObservableCollection<M_IrSwapNetPrice> maIrSwapNetPrice;

		public M_IrSwapHwOut()
		{
			m_iMsgNum = 3707;
			m_sMsgName = "M_IrSwapHwOut";
		}

		//////////////////////////////////////////////////////////////////////
		// CMsg <==> C#
		//////////////////////////////////////////////////////////////////////

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> msgMaIrHwCalibParamOut = null;
			// An absent array leaves the current rows in place, so rows from an earlier Load can
			// remain next to freshly loaded lists.
			msgMaIrHwCalibParamOut = p_pMsg.GetMsgArr(4660);
			if (msgMaIrHwCalibParamOut != null)
			{
				// The collection is created only on first use; after that it is cleared and
				// refilled, so existing bindings keep the same instance.
				if (this.maIrHwCalibParamOut == null)
					this.maIrHwCalibParamOut = new ObservableCollection<M_IrHwCalibParamOut>();
				this.maIrHwCalibParamOut.Clear();
				foreach (CMsg msg in msgMaIrHwCalibParamOut)
				{
					// Rows are built in array order, so index i here matches row i in both ToMsg
					// and ToString.
					M_IrHwCalibParamOut elt = new M_IrHwCalibParamOut();
					elt.Load(msg);
					this.maIrHwCalibParamOut.Add(elt);
				}
			}

			ObservableCollection<CMsg> msgMaIrNoteEffSens = null;
			msgMaIrNoteEffSens = p_pMsg.GetMsgArr(4671);
			if (msgMaIrNoteEffSens != null)
			{
				if (this.maIrNoteEffSens == null)
					this.maIrNoteEffSens = new ObservableCollection<M_IrNoteEffSens>();
				this.maIrNoteEffSens.Clear();
				foreach (CMsg msg in msgMaIrNoteEffSens)
				{
					M_IrNoteEffSens elt = new M_IrNoteEffSens();
					elt.Load(msg);
					this.maIrNoteEffSens.Add(elt);
				}
			}

			ObservableCollection<CMsg> msgMaIrNoteEffSens2 = null;
			// This list is read from 4672, separately from the 4671 read above, even though both
			// produce M_IrNoteEffSens rows.
			msgMaIrNoteEffSens2 = p_pMsg.GetMsgArr(4672);
			if (msgMaIrNoteEffSens2 != null)
			{
				if (this.maIrNoteEffSens2 == null)
					this.maIrNoteEffSens2 = new ObservableCollection<M_IrNoteEffSens>();
				this.maIrNoteEffSens2.Clear();
				foreach (CMsg msg in msgMaIrNoteEffSens2)
				{
					M_IrNoteEffSens elt = new M_IrNoteEffSens();
					elt.Load(msg);
					this.maIrNoteEffSens2.Add(elt);
				}
			}

			ObservableCollection<CMsg> msgMaIrNotePrice = null;
			msgMaIrNotePrice = p_pMsg.GetMsgArr(4673);
			if (msgMaIrNotePrice != null)
			{
				if (this.maIrNotePrice == null)
					this.maIrNotePrice = new ObservableCollection<M_IrNotePrice>();
				this.maIrNotePrice.Clear();
				foreach (CMsg msg in msgMaIrNotePrice)
				{
					M_IrNotePrice elt = new M_IrNotePrice();
					elt.Load(msg);
					this.maIrNotePrice.Add(elt);
				}
			}

			ObservableCollection<CMsg> msgMaIrNotePrice2 = null;
			// This list uses key 4674, one above the 4673 used for maIrNotePrice; swapping the two
			// keys would swap the lists on a round trip.
			msgMaIrNotePrice2 = p_pMsg.GetMsgArr(4674);
			if (msgMaIrNotePrice2 != null)
			{
				if (this.maIrNotePrice2 == null)
					this.maIrNotePrice2 = new ObservableCollection<M_IrNotePrice>();
				this.maIrNotePrice2.Clear();
				foreach (CMsg msg in msgMaIrNotePrice2)
				{
					M_IrNotePrice elt = new M_IrNotePrice();
					elt.Load(msg);
					this.maIrNotePrice2.Add(elt);
				}
			}

			ObservableCollection<CMsg> msgMaIrSwapNetEffSens = null;
			// Key 4691 fills a third M_IrNoteEffSens list, so all three such lists depend on their
			// keys staying distinct.
			msgMaIrSwapNetEffSens = p_pMsg.GetMsgArr(4691);
			if (msgMaIrSwapNetEffSens != null)
			{
				if (this.maIrSwapNetEffSens == null)
					this.maIrSwapNetEffSens = new ObservableCollection<M_IrNoteEffSens>();
				this.maIrSwapNetEffSens.Clear();
				foreach (CMsg msg in msgMaIrSwapNetEffSens)
				{
					M_IrNoteEffSens elt = new M_IrNoteEffSens();
					elt.Load(msg);
					this.maIrSwapNetEffSens.Add(elt);
				}
			}

			ObservableCollection<CMsg> msgMaIrSwapNetPrice = null;
			// M_IrSwapNetPrice rows each run their own Load, which checks their own message
			// number.
			msgMaIrSwapNetPrice = p_pMsg.GetMsgArr(4692);
			if (msgMaIrSwapNetPrice != null)
			{
				if (this.maIrSwapNetPrice == null)
					this.maIrSwapNetPrice = new ObservableCollection<M_IrSwapNetPrice>();
				this.maIrSwapNetPrice.Clear();
				foreach (CMsg msg in msgMaIrSwapNetPrice)
				{
					M_IrSwapNetPrice elt = new M_IrSwapNetPrice();
					elt.Load(msg);
					this.maIrSwapNetPrice.Add(elt);
				}
			}
		}

		public override CMsg ToMsg()
		{
			// The output CMsg is rebuilt from scratch, so a list that is null here is simply
			// missing from it.
			CMsg pmsg = new CMsg(m_iMsgNum);

			// Each row becomes one SetValue call on the list's key: a list of three rows makes
			// three calls with key 4660, which Load reads back with GetMsgArr.
			if (this.maIrHwCalibParamOut != null)
			foreach (M_IrHwCalibParamOut elt in this.maIrHwCalibParamOut)
				pmsg.SetValue(4660, elt.ToMsg());

			if (this.maIrNoteEffSens != null)
			foreach (M_IrNoteEffSens elt in this.maIrNoteEffSens)
				pmsg.SetValue(4671, elt.ToMsg());

			// Because the two lists share an element type, only the key written here keeps their
			// rows apart.
			if (this.maIrNoteEffSens2 != null)
			foreach (M_IrNoteEffSens elt in this.maIrNoteEffSens2)
				pmsg.SetValue(4672, elt.ToMsg());

			if (this.maIrNotePrice != null)
			foreach (M_IrNotePrice elt in this.maIrNotePrice)
				pmsg.SetValue(4673, elt.ToMsg());

			if (this.maIrNotePrice2 != null)
			foreach (M_IrNotePrice elt in this.maIrNotePrice2)
				pmsg.SetValue(4674, elt.ToMsg());

			if (this.maIrSwapNetEffSens != null)
			foreach (M_IrNoteEffSens elt in this.maIrSwapNetEffSens)
				pmsg.SetValue(4691, elt.ToMsg());

			if (this.maIrSwapNetPrice != null)
			foreach (M_IrSwapNetPrice elt in this.maIrSwapNetPrice)
				pmsg.SetValue(4692, elt.ToMsg());

 			return pmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			// Lists are dumped in declaration order, and a null list is skipped without a header.
			if (this.maIrHwCalibParamOut != null)
			{
				sb.Append("maIrHwCalibParamOut:[\n");
				for (int i = 0; i < this.maIrHwCalibParamOut.Count; ++i)
				{
					// Each line is built from "row[i] " plus the element's own dump; the second
					// row starts "row[1] ".
					sb.Append(String.Format("row[{0}] ", i) + this.maIrHwCalibParamOut[i].ToString());
				}
				sb.Append("]\n");
			}

			if (this.maIrNoteEffSens != null)
			{
				sb.Append("maIrNoteEffSens:[\n");
				for (int i = 0; i < this.maIrNoteEffSens.Count; ++i)
				{
					sb.Append(String.Format("row[{0}] ", i) + this.maIrNoteEffSens[i].ToString());
				}
				sb.Append("]\n");
			}

			if (this.maIrNoteEffSens2 != null)
			{
				sb.Append("maIrNoteEffSens2:[\n");
				for (int i = 0; i < this.maIrNoteEffSens2.Count; ++i)
				{
					sb.Append(String.Format("row[{0}] ", i) + this.maIrNoteEffSens2[i].ToString());
				}
				sb.Append("]\n");
			}

			if (this.maIrNotePrice != null)
			{
				sb.Append("maIrNotePrice:[\n");
				for (int i = 0; i < this.maIrNotePrice.Count; ++i)
				{
					sb.Append(String.Format("row[{0}] ", i) + this.maIrNotePrice[i].ToString());
				}
				sb.Append("]\n");
			}

			if (this.maIrNotePrice2 != null)
			{
				sb.Append("maIrNotePrice2:[\n");
				for (int i = 0; i < this.maIrNotePrice2.Count; ++i)
				{
					sb.Append(String.Format("row[{0}] ", i) + this.maIrNotePrice2[i].ToString());
				}
				sb.Append("]\n");
			}

			if (this.maIrSwapNetEffSens != null)
			{
				sb.Append("maIrSwapNetEffSens:[\n");
				for (int i = 0; i < this.maIrSwapNetEffSens.Count; ++i)
				{
					sb.Append(String.Format("row[{0}] ", i) + this.maIrSwapNetEffSens[i].ToString());
				}
				sb.Append("]\n");
			}

			if (this.maIrSwapNetPrice != null)
			{
				sb.Append("maIrSwapNetPrice:[\n");
				// The index counts from zero within each list, so every list's first row is
				// "row[0]".
				for (int i = 0; i < this.maIrSwapNetPrice.Count; ++i)
				{
					sb.Append(String.Format("row[{0}] ", i) + this.maIrSwapNetPrice[i].ToString());
				}
				sb.Append("]\n");
			}

			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}

    }
}
