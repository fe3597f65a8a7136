/*
 * Maps message 4277 to two scalar fields and five lists of sub-messages. Load reads the scalars,
 * then rebuilds each list from its array tag in the order the elements arrive. ToMsg writes the
 * scalars and then every list element under its list's tag, and ToString prints each non-null list
 * with row indexes. Each list keeps the same tag in both directions: 4594, 4613, 4719, 4913 and
 * 4914.
 */
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
/// <summary>
/// ZALRAVIK_NoteEffSens
/// </summary>
    public class M_HbNoteEffSens : CMsgBase {
		public double? dTheta = null; // theta
		public string sPriceType = null; // price_type
		/// <summary>
		/// The five lists stay null until a load finds their tag. After that they are reused rather
		/// than replaced, so code holding a reference to one sees it cleared and refilled.
		/// </summary>
		public ObservableCollection<M_DeltaOut> maDeltaOut;
		public ObservableCollection<M_FxVegaOut> maFxVegaOut;
		public ObservableCollection<M_VegaOut> maVegaOut;
		public ObservableCollection<M_HbDeltaOut> maHbDeltaOut;
		public ObservableCollection<M_HbVegaOut> maHbVegaOut;
		public M_HbNoteEffSens() {
			m_iMsgNum = 4277;
			m_sMsgName = "M_HbNoteEffSens";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> sgpMsgArr = null;
			// Scalars are overwritten on every load, whatever GetDblVal or GetStrVal return for a
			// missing tag.
			dTheta = p_pMsg.GetDblVal(615);
			sPriceType = p_pMsg.GetStrVal(778);
			// An absent array tag skips the whole block, unlike the scalars, and leaves the list
			// as it was, whether null or filled by an earlier load.
			sgpMsgArr = p_pMsg.GetMsgArr(4594);
			if (sgpMsgArr != null) {
				if (maDeltaOut == null) maDeltaOut = new ObservableCollection<M_DeltaOut>();
				// Clearing before adding makes the list hold exactly the incoming elements. An
				// array of three messages gives three entries, not the old entries plus three.
				maDeltaOut.Clear();
				foreach(CMsg sgpMsg in sgpMsgArr) {
					M_DeltaOut sgpVal = new M_DeltaOut(); 
					sgpVal.Load(sgpMsg);
					maDeltaOut.Add(sgpVal);
				}
			}
			sgpMsgArr = p_pMsg.GetMsgArr(4613);
			if (sgpMsgArr != null) {
				if (maFxVegaOut == null) maFxVegaOut = new ObservableCollection<M_FxVegaOut>();
				maFxVegaOut.Clear();
				foreach(CMsg sgpMsg in sgpMsgArr) {
					M_FxVegaOut sgpVal = new M_FxVegaOut(); 
					sgpVal.Load(sgpMsg);
					maFxVegaOut.Add(sgpVal);
				}
			}
			sgpMsgArr = p_pMsg.GetMsgArr(4719);
			if (sgpMsgArr != null) {
				if (maVegaOut == null) maVegaOut = new ObservableCollection<M_VegaOut>();
				maVegaOut.Clear();
				foreach(CMsg sgpMsg in sgpMsgArr) {
					M_VegaOut sgpVal = new M_VegaOut(); 
					sgpVal.Load(sgpMsg);
					maVegaOut.Add(sgpVal);
				}
			}
			sgpMsgArr = p_pMsg.GetMsgArr(4913);
			if (sgpMsgArr != null) {
				if (maHbDeltaOut == null) maHbDeltaOut = new ObservableCollection<M_HbDeltaOut>();
				maHbDeltaOut.Clear();
				foreach(CMsg sgpMsg in sgpMsgArr) {
					M_HbDeltaOut sgpVal = new M_HbDeltaOut(); 
					sgpVal.Load(sgpMsg);
					maHbDeltaOut.Add(sgpVal);
				}
			}
			sgpMsgArr = p_pMsg.GetMsgArr(4914);
			if (sgpMsgArr != null) {
				if (maHbVegaOut == null) maHbVegaOut = new ObservableCollection<M_HbVegaOut>();
				maHbVegaOut.Clear();
				foreach(CMsg sgpMsg in sgpMsgArr) {
					M_HbVegaOut sgpVal = new M_HbVegaOut(); 
					sgpVal.Load(sgpMsg);
					maHbVegaOut.Add(sgpVal);
				}
			}
		}

		/// <summary>
		/// Both this method and Load use the same tag for each field, so a tag changed in one place
		/// must also change in the other.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			// The scalars are passed to SetValue even when null, while a list is written only if
			// it is non-null. An empty list adds no 4594 entries at all.
			msg.SetValue(615, dTheta);
			msg.SetValue(778, sPriceType);
			if (maDeltaOut != null) {
				foreach (M_DeltaOut o in maDeltaOut) {
					msg.SetValue(4594, o.ToMsg());
				}
			}
			if (maFxVegaOut != null) {
				foreach (M_FxVegaOut o in maFxVegaOut) {
					msg.SetValue(4613, o.ToMsg());
				}
			}
			if (maVegaOut != null) {
				foreach (M_VegaOut o in maVegaOut) {
					msg.SetValue(4719, o.ToMsg());
				}
			}
			if (maHbDeltaOut != null) {
				foreach (M_HbDeltaOut o in maHbDeltaOut) {
					msg.SetValue(4913, o.ToMsg());
				}
			}
			if (maHbVegaOut != null) {
				foreach (M_HbVegaOut o in maHbVegaOut) {
					msg.SetValue(4914, o.ToMsg());
				}
			}
			return msg;
		}

		public override string ToString() {
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "dTheta", dTheta);
			DumpTag(sb, "sPriceType", sPriceType);
			// Each row is written as "row[i] " followed by the element's own dump. A list that is
			// non-null but empty still prints its brackets, with nothing between them.
			if (maDeltaOut != null) {
				sb.Append("maDeltaOut:[\n");
				for (int i = 0; i < maDeltaOut.Count; i++) {
					sb.Append(string.Format("row[{0}] ", i) + maDeltaOut[i]);
				}
				sb.Append("]\n");
			}
			if (maFxVegaOut != null) {
				sb.Append("maFxVegaOut:[\n");
				for (int i = 0; i < maFxVegaOut.Count; i++) {
					sb.Append(string.Format("row[{0}] ", i) + maFxVegaOut[i]);
				}
				sb.Append("]\n");
			}
			if (maVegaOut != null) {
				sb.Append("maVegaOut:[\n");
				for (int i = 0; i < maVegaOut.Count; i++) {
					sb.Append(string.Format("row[{0}] ", i) + maVegaOut[i]);
				}
				sb.Append("]\n");
			}
			if (maHbDeltaOut != null) {
				sb.Append("maHbDeltaOut:[\n");
				for (int i = 0; i < maHbDeltaOut.Count; i++) {
					sb.Append(string.Format("row[{0}] ", i) + maHbDeltaOut[i]);
				}
				sb.Append("]\n");
			}
			if (maHbVegaOut != null) {
				sb.Append("maHbVegaOut:[\n");
				for (int i = 0; i < maHbVegaOut.Count; i++) {
					sb.Append(string.Format("row[{0}] ", i) + maHbVegaOut[i]);
				}
				sb.Append("]\n");
			}
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
