/*
 * Holds a section string, a nullable flag, a list of M_ZalravikDispFixingPerf rows and one
 * M_ZalravikDispPayoff, and maps them to tags of a CMsg. The row list is read as a message array
 * and written one element at a time under the same tag.
 */
using System.Collections.ObjectModel;

namespace talvelio {
	public class M_DispPrdicPff : CMsgBase {
		public string sPerfBaseSect;
		public bool? bCarryFwdYN = null;
		public ObservableCollection<M_ZalravikDispFixingPerf> maZalravikDispFixingPerf;
		public M_ZalravikDispPayoff mZalravikDispPayoff;


		public M_DispPrdicPff() {
			m_iMsgNum = 4417;
			m_sMsgName = "M_DispPrdicPff";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> a_arrMsg = null;
			sPerfBaseSect = p_pMsg.GetStrVal(382);

			bCarryFwdYN = p_pMsg.GetBoolVal(2572);

			// If the array tag returns null, the list is left as it was, so rows from an earlier
			// Load survive. Otherwise the same collection instance is cleared and refilled in
			// message order, which lets bound observers see the Clear and each Add.
			a_arrMsg = p_pMsg.GetMsgArr(2576);
			if (a_arrMsg != null) {
				if (maZalravikDispFixingPerf == null) {
					maZalravikDispFixingPerf = new ObservableCollection<M_ZalravikDispFixingPerf>();
				}
				maZalravikDispFixingPerf.Clear();
				foreach (var item in a_arrMsg) {
					var tmp_Info = new M_ZalravikDispFixingPerf();
					tmp_Info.Load(item);

					maZalravikDispFixingPerf.Add(tmp_Info);
				}
			}

			mZalravikDispPayoff = new M_ZalravikDispPayoff();
			mZalravikDispPayoff.Load(p_pMsg.GetMsgVal(2577));
		}


		public override CMsg ToMsg() {
			var a_Msg = new CMsg(m_iMsgNum);

			a_Msg.SetValue(382, sPerfBaseSect);
			a_Msg.SetValue(2572, bCarryFwdYN);

			if (maZalravikDispFixingPerf != null) {
				foreach (var item in maZalravikDispFixingPerf) {
					a_Msg.SetValue(2576, item.ToMsg());
				}
			}

			if (mZalravikDispPayoff != null) {
				a_Msg.SetValue(2577, mZalravikDispPayoff.ToMsg());
			}

			return a_Msg;
		}


		public override string ToString() {
			var a_sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(a_sb, "sPerfBaseSect", sPerfBaseSect);
			DumpTag(a_sb, "bCarryFwdYN", bCarryFwdYN);
			if (maZalravikDispFixingPerf != null) {
				a_sb.Append("maZalravikDispFixingPerf:[\n");
				// Rows print with a zero-based index, so two rows give row[0] then row[1].
				for(int i =0; i < maZalravikDispFixingPerf.Count; i++) {
					a_sb.Append(string.Format("row[{0}] ",i) + maZalravikDispFixingPerf[i]);
				}
				a_sb.Append("]\n");
			}
			DumpTag(a_sb, "mZalravikDispPayoff", mZalravikDispPayoff);

			DumpEnd(a_sb);
			return a_sb.ToString();
		}
	}
}
