/*
 * Turns a CMsg into three lists of typed rows and back. Load reads each list from the array of
 * child messages under its key and refills the existing collection in place. ToMsg writes every
 * row of every non-null list under that list's key, one SetValue call per row. ToString prints
 * each list with zero-based row indices. Row order is kept through Load, ToMsg and ToString.
 */
using System;
using System.Text;
using System.Windows;
using System.Collections.ObjectModel;

namespace talvelio
{
    public class M_IrNoteHwOut : CMsgBase
    {
        // Property
        public ObservableCollection<M_IrHwCalibParamOut> maIrHwCalibParamOut;
        public ObservableCollection<M_IrNoteEffSens> maIrNoteEffSens;
        public ObservableCollection<M_IrNotePrice> maIrNotePrice;

		public M_IrNoteHwOut()
		{
			m_iMsgNum = 3706;
			m_sMsgName = "M_IrNoteHwOut";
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
			// If the message has no array under this key, the list keeps its previous rows instead
			// of being cleared; only an array that is present, even an empty one, replaces them.
			msgMaIrHwCalibParamOut = p_pMsg.GetMsgArr(4660);
			if (msgMaIrHwCalibParamOut != null)
			{
				// The collection is created once and afterwards cleared and refilled, so anything
				// holding or bound to this ObservableCollection sees a Clear notification and then
				// one Add per row, not a new instance.
				if (this.maIrHwCalibParamOut == null)
					this.maIrHwCalibParamOut = new ObservableCollection<M_IrHwCalibParamOut>();
				this.maIrHwCalibParamOut.Clear();
				foreach (CMsg msg in msgMaIrHwCalibParamOut)
				{
					// Each child message becomes its own element: child messages m0 and m1 end up
					// at indices 0 and 1.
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
		}

		public override CMsg ToMsg()
		{
			CMsg pmsg = new CMsg(m_iMsgNum);

			// All rows of a list go under one key, which Load reads back with GetMsgArr, so the
			// per-row SetValue calls and that read have to use the same key.
			if (this.maIrHwCalibParamOut != null)
			foreach (M_IrHwCalibParamOut elt in this.maIrHwCalibParamOut)
				pmsg.SetValue(4660, elt.ToMsg());

			if (this.maIrNoteEffSens != null)
			foreach (M_IrNoteEffSens elt in this.maIrNoteEffSens)
				pmsg.SetValue(4671, elt.ToMsg());

			if (this.maIrNotePrice != null)
			foreach (M_IrNotePrice elt in this.maIrNotePrice)
				pmsg.SetValue(4673, elt.ToMsg());

 			return pmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			// A null list is left out of the dump; an empty list prints only its opening line and
			// the closing "]".
			if (this.maIrHwCalibParamOut != null)
			{
				sb.Append("maIrHwCalibParamOut:[\n");
				for (int i = 0; i < this.maIrHwCalibParamOut.Count; ++i)
				{
					// Each row is prefixed with its index, so the third row starts "row[2] "
					// followed by the element's own dump.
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

			if (this.maIrNotePrice != null)
			{
				sb.Append("maIrNotePrice:[\n");
				for (int i = 0; i < this.maIrNotePrice.Count; ++i)
				{
					sb.Append(String.Format("row[{0}] ", i) + this.maIrNotePrice[i].ToString());
				}
				sb.Append("]\n");
			}

			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}

    }
}
