/*
 * Carries the settings, coupon schedule and per-period monitoring results of message 4342, and
 * converts them to and from CMsg. Load reads two enumerated strings, rebuilds the schedule list
 * from repeated tag 4631 and the monitoring list from repeated tag 4964, then builds the coupon
 * record from tag 4970. ToMsg and ToString walk the fields in that same order, and each list entry
 * is its own child message, read and written by that child's Load and ToMsg.
 */
using talvelio;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
	//Cap Floor Barrier Note Information [4342/0x10f6]
	public class M_IrCapFloorBarr : CMsgBase
	{
		//Coupon Payment Time Point [378, sPayTmPt(row[0])]
		public string sPayTmPt = null;	//(Enumerated value from :dArrear, dAdvance)
		//Reference Indication of Cap/Floor Barrier Note Payoff Schedule [772, sPayRcvSect(row[0])]
		public string sPayRcvSect = null;		//(Enumerated value from :dLong, dShort)
		//Cap Floor Barrier Note Payoff Monitoring [4631, ]
		public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule = null;
		//Cap Floor Barrier Note Payoff Monitoring [4964, ]
		public ObservableCollection<M_IrCapFloorBarrMon> maIrCapFloorBarrMon = null;
		//Cap Floor Barrier Payoff Note Monitoring Codition [4970, ]
		public M_IrCapFloorBarrCpn mIrCapFloorBarrCpn = null;

		public M_IrCapFloorBarr()
		{
			this.m_iMsgNum = 4342;
			this.m_sMsgName = "M_IrCapFloorBarr";

		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;

			CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());


			// Both strings are taken as given; nothing here checks them against the enumerated
			// values noted beside the fields.
			sPayTmPt = p_pMsg.GetStrVal(378);
			sPayRcvSect = p_pMsg.GetStrVal(772);
			ObservableCollection<CMsg> maIrCpnSchedule_cms = null;
			maIrCpnSchedule_cms = p_pMsg.GetMsgArr(4631);
			// The two lists are handled independently. A message that carries only tag 4964
			// replaces the monitoring list and leaves the schedule list from the previous Load
			// untouched.
			if(maIrCpnSchedule_cms != null)
			{
				if(maIrCpnSchedule == null)
					maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
				maIrCpnSchedule.Clear();
				M_IrCpnSchedule maIrCpnSchedule_o;
				foreach(CMsg maIrCpnSchedule_cm in maIrCpnSchedule_cms)
				{
					maIrCpnSchedule_o = new M_IrCpnSchedule();
					maIrCpnSchedule_o.Load(maIrCpnSchedule_cm);
					maIrCpnSchedule.Add(maIrCpnSchedule_o);
				}
			}
			ObservableCollection<CMsg> maIrCapFloorBarrMon_cms = null;
			maIrCapFloorBarrMon_cms = p_pMsg.GetMsgArr(4964);
			if(maIrCapFloorBarrMon_cms != null)
			{
				if(maIrCapFloorBarrMon == null)
					maIrCapFloorBarrMon = new ObservableCollection<M_IrCapFloorBarrMon>();
				maIrCapFloorBarrMon.Clear();
				M_IrCapFloorBarrMon maIrCapFloorBarrMon_o;
				foreach(CMsg maIrCapFloorBarrMon_cm in maIrCapFloorBarrMon_cms)
				{
					// Each entry is an M_IrCapFloorBarrMon, whose Load returns early on a null
					// message and otherwise reads period number, hit flag, fixing flags and rates
					// by tag.
					maIrCapFloorBarrMon_o = new M_IrCapFloorBarrMon();
					maIrCapFloorBarrMon_o.Load(maIrCapFloorBarrMon_cm);
					maIrCapFloorBarrMon.Add(maIrCapFloorBarrMon_o);
				}
			}
			// The coupon record is rebuilt unconditionally, unlike the lists, which survive a Load
			// that lacks their tag.
			mIrCapFloorBarrCpn = new M_IrCapFloorBarrCpn();
			mIrCapFloorBarrCpn.Load(p_pMsg.GetMsgVal(4970));
		}

		public override CMsg ToMsg()
		{
			CMsg p_oMsg = new CMsg(this.m_iMsgNum);

			p_oMsg.SetValue(378, this.sPayTmPt);
			p_oMsg.SetValue(772, this.sPayRcvSect);
			if(maIrCpnSchedule != null)
			{
				foreach(M_IrCpnSchedule maIrCpnSchedule_iter in maIrCpnSchedule)
				{
					p_oMsg.SetValue(4631, maIrCpnSchedule_iter.ToMsg());
				}
			}
			if(maIrCapFloorBarrMon != null)
			{
				foreach(M_IrCapFloorBarrMon maIrCapFloorBarrMon_iter in maIrCapFloorBarrMon)
				{
					p_oMsg.SetValue(4964, maIrCapFloorBarrMon_iter.ToMsg());
				}
			}
			if(mIrCapFloorBarrCpn != null)
				p_oMsg.SetValue(4970, this.mIrCapFloorBarrCpn.ToMsg());

			return p_oMsg;
		}

		public override string ToString()
		{
			StringBuilder p_sbDump = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(p_sbDump, "sPayTmPt", this.sPayTmPt);
			DumpTag(p_sbDump, "sPayRcvSect", this.sPayRcvSect);
			// A null list prints nothing, while an empty one still prints its name line
			// "maIrCpnSchedule:[" and a closing "]", so the dump tells the two apart.
			if(this.maIrCpnSchedule != null)
			{
				p_sbDump.Append("maIrCpnSchedule:[\n");
				for(int row = 0; row < this.maIrCpnSchedule.Count; ++row)
				{
					p_sbDump.Append(string.Format("row[{0}] ", row) + this.maIrCpnSchedule[row].ToString());
				}
				p_sbDump.Append("]\n");
			}
			if(this.maIrCapFloorBarrMon != null)
			{
				p_sbDump.Append("maIrCapFloorBarrMon:[\n");
				for(int row = 0; row < this.maIrCapFloorBarrMon.Count; ++row)
				{
					p_sbDump.Append(string.Format("row[{0}] ", row) + this.maIrCapFloorBarrMon[row].ToString());
				}
				p_sbDump.Append("]\n");
			}
			DumpTag(p_sbDump, "mIrCapFloorBarrCpn", this.mIrCapFloorBarrCpn);

			DumpEnd(p_sbDump);

			return p_sbDump.ToString();
		}
	}
}
