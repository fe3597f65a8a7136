using System;
using talvelio;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{

	//Payoff Definition for Snowball with Single Index Coupon Payoff Structure [4304/0x10d0]
	public class M_StarPrdicAutoBarrPayoff : CMsgBase
	{
		//Period Performance Reference Indication to Payoff [382, sPerfBaseSect(row[0])]
		public string sPerfBaseSect = null;	//(Enumerated value from :dOverCpn, dPureCpn)
		//Structural Instrument's Sub-Classification Category in Equity Linked Structural Instrument [450, sStarUnderTypeB(row[0])]
		public string sStarUnderTypeB = null;		//(Enumerated value from :dSngt, dWorstOf, dAvrg, dBestOf)
		//Reference Index Indication of At Payoff Monitoring Schedule's Observation Period [4859, sPrdicPerfType(row[0])]
		public string sPrdicPerfType = null;		//(Enumerated value from :dPre, dPost)
		//Periodical Payoff Monitoring Schedule Parameter Struct Array at the Redemption Monitoring Event Date [4924, ]
		public ObservableCollection<M_PrdicPff> maRdmPff = null;
		//Payoff Schedule Parameter Struct at the Maturity Date [4925, ]
		public M_PrdicPff mMtrPff = null;
		//Coupon Monitoring Barrier Indication and the Payoff Schedule Parameter Struct at the Monitoring Date [4928, ]
		public M_BarrPff mFixBarrPff = null;

		/// <summary>
		/// Load checks the message against this number.
		/// </summary>
		public M_StarPrdicAutoBarrPayoff()
		{
			this.m_iMsgNum = 4304;
			this.m_sMsgName = "M_StarPrdicAutoBarrPayoff";

		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;

			CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());


			// The three strings are expected to hold the enumerated names listed beside their
			// fields.
			sPerfBaseSect = p_pMsg.GetStrVal(382);
			sStarUnderTypeB = p_pMsg.GetStrVal(450);
			sPrdicPerfType = p_pMsg.GetStrVal(4859);
			ObservableCollection<CMsg> maRdmPff_cms = null;
			// Redemption payoffs form an array under 4924, while the maturity payoff under 4925 is
			// a single struct of the same M_PrdicPff type.
			maRdmPff_cms = p_pMsg.GetMsgArr(4924);
			if(maRdmPff_cms != null)
			{
				if(maRdmPff == null)
					maRdmPff = new ObservableCollection<M_PrdicPff>();
				maRdmPff.Clear();
				M_PrdicPff maRdmPff_o;
				foreach(CMsg maRdmPff_cm in maRdmPff_cms)
				{
					maRdmPff_o = new M_PrdicPff();
					maRdmPff_o.Load(maRdmPff_cm);
					maRdmPff.Add(maRdmPff_o);
				}
			}
			// The maturity and barrier payoffs are always recreated, even when their tags are
			// absent.
			mMtrPff = new M_PrdicPff();
			mMtrPff.Load(p_pMsg.GetMsgVal(4925));
			mFixBarrPff = new M_BarrPff();
			mFixBarrPff.Load(p_pMsg.GetMsgVal(4928));
		}

		public override CMsg ToMsg()
		{
			CMsg p_oMsg = new CMsg(this.m_iMsgNum);

			p_oMsg.SetValue(382, this.sPerfBaseSect);
			p_oMsg.SetValue(450, this.sStarUnderTypeB);
			p_oMsg.SetValue(4859, this.sPrdicPerfType);
			// Each redemption row is written under 4924 in collection order, so that order is the
			// order the array has in the message.
			if(maRdmPff != null)
			{
				foreach(M_PrdicPff maRdmPff_iter in maRdmPff)
				{
					p_oMsg.SetValue(4924, maRdmPff_iter.ToMsg());
				}
			}
			if(mMtrPff != null)
				p_oMsg.SetValue(4925, this.mMtrPff.ToMsg());
			if(mFixBarrPff != null)
				p_oMsg.SetValue(4928, this.mFixBarrPff.ToMsg());

			return p_oMsg;
		}

		public override string ToString()
		{
			StringBuilder p_sbDump = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(p_sbDump, "sPerfBaseSect", this.sPerfBaseSect);
			DumpTag(p_sbDump, "sStarUnderTypeB", this.sStarUnderTypeB);
			DumpTag(p_sbDump, "sPrdicPerfType", this.sPrdicPerfType);
			if(this.maRdmPff != null)
			{
				p_sbDump.Append("maRdmPff:[\n");
				for(int row = 0; row < this.maRdmPff.Count; ++row)
				{
					p_sbDump.Append(string.Format("row[{0}] ", row) + this.maRdmPff[row].ToString());
				}
				p_sbDump.Append("]\n");
			}
			DumpTag(p_sbDump, "mMtrPff", this.mMtrPff);
			DumpTag(p_sbDump, "mFixBarrPff", this.mFixBarrPff);

			DumpEnd(p_sbDump);

			return p_sbDump.ToString();
		}
	}
}
