/*
 * Holds five scalar values and a list of M_HbStarRngCondMon entries, and moves them between fields
 * and a CMsg by tag. Load reads the scalars with typed getters and rebuilds the list from a
 * message array. ToMsg writes the scalars as they are and each list entry separately under tag
 * 5056.
 */
using System.Collections.ObjectModel;

namespace talvelio {
	public class M_HbStarRngMon : CMsgBase {
		public double? dFixingValue = null;
		public double? dMonValue = null;
		public int? iMonDPst = null;
		public int? iMonDTotal = null;
		public ObservableCollection<M_HbStarRngCondMon> maHbStarRngCondMon;
		public bool? bFixingYN = null;


		public M_HbStarRngMon() {
			m_iMsgNum = 4430;
			m_sMsgName = "M_HbStarRngMon";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> a_arrMsg = null;
			iMonDPst = p_pMsg.GetIntVal(805);

			iMonDTotal = p_pMsg.GetIntVal(806);

			dFixingValue = p_pMsg.GetDblVal(856);

			bFixingYN = p_pMsg.GetBoolVal(874);

			dMonValue = p_pMsg.GetDblVal(1617);

			// A null array leaves the current list as it was, including entries from an earlier
			// Load.
			a_arrMsg = p_pMsg.GetMsgArr(5056);
			if (a_arrMsg != null) {
				// The list is created only when the tag is present.
				if (maHbStarRngCondMon == null) {
					maHbStarRngCondMon = new ObservableCollection<M_HbStarRngCondMon>();
				}
				// An existing list is cleared and reused rather than replaced, so observers of the
				// collection see the reset and each added entry. Entries appear in the order of
				// the message array.
				maHbStarRngCondMon.Clear();
				foreach (var item in a_arrMsg) {
					var tmp_Info = new M_HbStarRngCondMon();
					tmp_Info.Load(item);

					maHbStarRngCondMon.Add(tmp_Info);
				}
			}
		}


		public override CMsg ToMsg() {
			var a_Msg = new CMsg(m_iMsgNum);

			a_Msg.SetValue(805, iMonDPst);
			a_Msg.SetValue(806, iMonDTotal);
			a_Msg.SetValue(856, dFixingValue);
			a_Msg.SetValue(874, bFixingYN);
			a_Msg.SetValue(1617, dMonValue);

			if (maHbStarRngCondMon != null) {
				foreach (var item in maHbStarRngCondMon) {
					a_Msg.SetValue(5056, item.ToMsg());
				}
			}

			return a_Msg;
		}


		public override string ToString() {
			var a_sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(a_sb, "iMonDPst", iMonDPst);
			DumpTag(a_sb, "iMonDTotal", iMonDTotal);
			DumpTag(a_sb, "dFixingValue", dFixingValue);
			DumpTag(a_sb, "bFixingYN", bFixingYN);
			DumpTag(a_sb, "dMonValue", dMonValue);
			// The list block is omitted when the list is null, and printed as an empty bracket
			// pair when it has no entries.
			if (maHbStarRngCondMon != null) {
				a_sb.Append("maHbStarRngCondMon:[\n");
				for(int i =0; i < maHbStarRngCondMon.Count; i++) {
					a_sb.Append(string.Format("row[{0}] ",i) + maHbStarRngCondMon[i]);
				}
				a_sb.Append("]\n");
			}

			DumpEnd(a_sb);
			return a_sb.ToString();
		}
	}
}
