/*
 * Holds the two sub-message lists of message 4216, one under tag 2547 and the other under tag
 * 2548. It has no scalar fields, so these lists are its whole content. Both hybrid message classes
 * in this document create a new instance on each load and fill it from their tag 4899.
 */
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
/// <summary>
/// HB_Quanto
/// </summary>
    public class M_HbQuanto : CMsgBase {
		/// <summary>
		/// Both lists start null, and a new instance keeps them null until a load finds their tags.
		/// </summary>
		public ObservableCollection<M_ZalravikHybridQuantoCorr> maZalravikHybridQuantoCorr; // ZALRAVIK_HybridQuantoCorr
		public ObservableCollection<M_ZalravikHybridQuantoFxVol> maZalravikHybridQuantoFxVol; // ZALRAVIK_HybridQuantoFxVol
		public M_HbQuanto() {
			m_iMsgNum = 4216;
			m_sMsgName = "M_HbQuanto";
		}

		/// <summary>
		/// A missing tag leaves that list unchanged, possibly null.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> sgpMsgArr = null;
			// Each list is rebuilt in the order the array returns its messages, and each element
			// is a new object loaded from its own sub-message.
			sgpMsgArr = p_pMsg.GetMsgArr(2547);
			if (sgpMsgArr != null) {
				if (maZalravikHybridQuantoCorr == null) maZalravikHybridQuantoCorr = new ObservableCollection<M_ZalravikHybridQuantoCorr>();
				maZalravikHybridQuantoCorr.Clear();
				foreach(CMsg sgpMsg in sgpMsgArr) {
					M_ZalravikHybridQuantoCorr sgpVal = new M_ZalravikHybridQuantoCorr(); 
					sgpVal.Load(sgpMsg);
					maZalravikHybridQuantoCorr.Add(sgpVal);
				}
			}
			sgpMsgArr = p_pMsg.GetMsgArr(2548);
			if (sgpMsgArr != null) {
				if (maZalravikHybridQuantoFxVol == null) maZalravikHybridQuantoFxVol = new ObservableCollection<M_ZalravikHybridQuantoFxVol>();
				maZalravikHybridQuantoFxVol.Clear();
				foreach(CMsg sgpMsg in sgpMsgArr) {
					M_ZalravikHybridQuantoFxVol sgpVal = new M_ZalravikHybridQuantoFxVol(); 
					sgpVal.Load(sgpMsg);
					maZalravikHybridQuantoFxVol.Add(sgpVal);
				}
			}
		}

		/// <summary>
		/// An instance whose lists were never loaded gives a message with only its number. The
		/// hybrid parents always create and store this object, so they still write tag 4899 holding
		/// such a message.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			if (maZalravikHybridQuantoCorr != null) {
				foreach (M_ZalravikHybridQuantoCorr o in maZalravikHybridQuantoCorr) {
					msg.SetValue(2547, o.ToMsg());
				}
			}
			if (maZalravikHybridQuantoFxVol != null) {
				foreach (M_ZalravikHybridQuantoFxVol o in maZalravikHybridQuantoFxVol) {
					msg.SetValue(2548, o.ToMsg());
				}
			}
			return msg;
		}

		/// <summary>
		/// Lists print only when non-null, each as a bracketed block with one "row[i] " entry per
		/// element.
		/// </summary>
		public override string ToString() {
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			if (maZalravikHybridQuantoCorr != null) {
				sb.Append("maZalravikHybridQuantoCorr:[\n");
				for (int i = 0; i < maZalravikHybridQuantoCorr.Count; i++) {
					sb.Append(string.Format("row[{0}] ", i) + maZalravikHybridQuantoCorr[i]);
				}
				sb.Append("]\n");
			}
			if (maZalravikHybridQuantoFxVol != null) {
				sb.Append("maZalravikHybridQuantoFxVol:[\n");
				for (int i = 0; i < maZalravikHybridQuantoFxVol.Count; i++) {
					sb.Append(string.Format("row[{0}] ", i) + maZalravikHybridQuantoFxVol[i]);
				}
				sb.Append("]\n");
			}
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
