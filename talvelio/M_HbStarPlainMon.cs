using System;
using talvelio;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{

	//Monitoring for Hybrid Autocallable on Plain Underlying Asset [4429/0x114d]
	public class M_HbStarPlainMon : CMsgBase
	{
		//Monitoring Result Struct Array for Hybrid Autocallable''s Range Condition numeric.
		public ObservableCollection<M_HbStarRngCondMon> maHbStarRngCondMon = null;
		//Hybrid Autocallable Instrument's Maturity determination Date Position [805, iMonDPst(row[0])]
		public int? iMonDPst = null;
		//Hybrid Autocallable Instrument's Maturity determination Date Total Count [806, iMonDTotal(row[0])]
		public int? iMonDTotal = null;
		//Underlying Asset's Fixing Value [856, dFixingValue(row[0])]
		public double? dFixingValue = null;
		//Underlying Asset's Fixing Valie Determination Default [874, bFixingYN(row[0])]
		public bool? bFixingYN = null;
		//Hybrid Auto Callable Monitoring Instrument's Monitoring Value [1617, dMonValue(row[0])]
		public double? dMonValue = null;

		/// <summary>
		/// The number set here is checked by CheckMsgNum in Load, so it must match the number the
		/// message carries.
		/// </summary>
		public M_HbStarPlainMon()
		{
			this.m_iMsgNum = 4429;
			this.m_sMsgName = "M_HbStarPlainMon";

		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves every field unchanged rather than clearing it.
			if(p_pMsg == null) return;

			CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());


			iMonDPst = p_pMsg.GetIntVal(805);
			iMonDTotal = p_pMsg.GetIntVal(806);
			dFixingValue = p_pMsg.GetDblVal(856);
			bFixingYN = p_pMsg.GetBoolVal(874);
			dMonValue = p_pMsg.GetDblVal(1617);
			ObservableCollection<CMsg> maHbStarRngCondMon_cms = null;
			// Each element of array 5056 is a nested message loaded into its own
			// M_HbStarRngCondMon.
			maHbStarRngCondMon_cms = p_pMsg.GetMsgArr(5056);
			if(maHbStarRngCondMon_cms != null)
			{
				// If the array is absent the collection keeps its old contents.
				if(maHbStarRngCondMon == null)
					maHbStarRngCondMon = new ObservableCollection<M_HbStarRngCondMon>();
				maHbStarRngCondMon.Clear();
				M_HbStarRngCondMon maHbStarRngCondMon_o;
				foreach(CMsg maHbStarRngCondMon_cm in maHbStarRngCondMon_cms)
				{
					maHbStarRngCondMon_o = new M_HbStarRngCondMon();
					maHbStarRngCondMon_o.Load(maHbStarRngCondMon_cm);
					maHbStarRngCondMon.Add(maHbStarRngCondMon_o);
				}
			}
		}

		public override CMsg ToMsg()
		{
			CMsg p_oMsg = new CMsg(this.m_iMsgNum);

			p_oMsg.SetValue(805, this.iMonDPst);
			p_oMsg.SetValue(806, this.iMonDTotal);
			p_oMsg.SetValue(856, this.dFixingValue);
			p_oMsg.SetValue(874, this.bFixingYN);
			p_oMsg.SetValue(1617, this.dMonValue);
			// Every row is written under the same tag 5056, so the order of the collection is the
			// order of the array in the message.
			if(maHbStarRngCondMon != null)
			{
				foreach(M_HbStarRngCondMon maHbStarRngCondMon_iter in maHbStarRngCondMon)
				{
					p_oMsg.SetValue(5056, maHbStarRngCondMon_iter.ToMsg());
				}
			}

			return p_oMsg;
		}

		public override string ToString()
		{
			StringBuilder p_sbDump = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(p_sbDump, "iMonDPst", this.iMonDPst);
			DumpTag(p_sbDump, "iMonDTotal", this.iMonDTotal);
			DumpTag(p_sbDump, "dFixingValue", this.dFixingValue);
			DumpTag(p_sbDump, "bFixingYN", this.bFixingYN);
			DumpTag(p_sbDump, "dMonValue", this.dMonValue);
			if(this.maHbStarRngCondMon != null)
			{
				p_sbDump.Append("maHbStarRngCondMon:[\n");
				// Rows are numbered from zero in the dump, matching their position in the
				// collection.
				for(int row = 0; row < this.maHbStarRngCondMon.Count; ++row)
				{
					p_sbDump.Append(string.Format("row[{0}] ", row) + this.maHbStarRngCondMon[row].ToString());
				}
				p_sbDump.Append("]\n");
			}

			DumpEnd(p_sbDump);

			return p_sbDump.ToString();
		}
	}
}
