/*
 * Holds a single standard payoff (option right, gearing, strike, cap and floor) for message 4404
 * and copies each value to and from its own CMsg tag.
 */
using talvelio;
using System.Text;

namespace talvelio
{
	//Standard Payoff Structure. [4404/0x1134]
	public class M_StdPff : CMsgBase
	{
		//Payoff Option Right [927, sOptRight(row[0])]
		public string sOptRight = null;		//(Enumerated value from :dH,BuyCall,BuyPut,SellCall,SellPut)
		//Participation Rate Gearing if applicable [275, dGearing(row[0])]
		public double? dGearing = null;
		//Payoff Strike [928, dStrike(row[0])]
		public double? dStrike = null;
		//Payoff Cap [962, dCap(row[0])]
		public double? dCap = null;
		//Payoff Floor [963, dFloor(row[0])]
		public double? dFloor = null;

		public M_StdPff()
		{
			this.m_iMsgNum = 4404;
			this.m_sMsgName = "M_StdPff";

		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;

			CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());


			// Load, ToMsg and ToString handle the fields in tag order, starting with gearing at
			// 275, not in declaration order.
			dGearing = p_pMsg.GetDblVal(275);
			// The option right stays a free string; nothing here checks it against the listed
			// values.
			sOptRight = p_pMsg.GetStrVal(927);
			dStrike = p_pMsg.GetDblVal(928);
			dCap = p_pMsg.GetDblVal(962);
			dFloor = p_pMsg.GetDblVal(963);
		}

		public override CMsg ToMsg()
		{
			CMsg p_oMsg = new CMsg(this.m_iMsgNum);

			// Every value is written, null ones included; how a null is stored is left to
			// SetValue.
			p_oMsg.SetValue(275, this.dGearing);
			p_oMsg.SetValue(927, this.sOptRight);
			p_oMsg.SetValue(928, this.dStrike);
			p_oMsg.SetValue(962, this.dCap);
			p_oMsg.SetValue(963, this.dFloor);

			return p_oMsg;
		}

		public override string ToString()
		{
			StringBuilder p_sbDump = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(p_sbDump, "dGearing", this.dGearing);
			DumpTag(p_sbDump, "sOptRight", this.sOptRight);
			DumpTag(p_sbDump, "dStrike", this.dStrike);
			DumpTag(p_sbDump, "dCap", this.dCap);
			DumpTag(p_sbDump, "dFloor", this.dFloor);

			DumpEnd(p_sbDump);

			return p_sbDump.ToString();
		}
	}
}
