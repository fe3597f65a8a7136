using System;
using talvelio;
using System.Text;

namespace talvelio
{

	//Monitoring Result Struct for Cap Floor Barrier Note Monitoring Condition [4330/0x10ea]
	public class M_IrCapFloorBarrMon : CMsgBase
	{
		//Period No [383, iPeriodNo(row[0])]
		public int? iPeriodNo = null;
		//Reference Indication of CapFloor Barrier Payoff Monitoring Result [875, bHitYN(row[0])]
		public bool? bHitYN = null;		//(Enumerated value from :false, true)
		//Reference Fixing Rate enables to trigger Cancellable Condition at Achieved Coupon Period [1508, dCliqFixedRate(row[0])]
		public double? dCliqFixedRate = null;
		//Cap Floor Barrier Note's Coupon Rate [4344, dCouponRate(row[0])]
		public double? dCouponRate = null;
		//Reference Coupon Rate at Interest Period Starting Date Completed [4593, bCouponFixingYN(row[0])]
		public bool? bCouponFixingYN = null;		//(Enumerated value from :false, true)
		//Reference Root Indication of the base rate of a Interest Rate Index Monitoring Schedule Period No  [4857, bIdxFixingYN(row[0])]
		public bool? bIdxFixingYN = null;		//(Enumerated value from :false, true)
		//Reference Interest Rate Index's Fixed Rate at Interest Monitoring Period Being Completed [4952, dFixedRIdx(row[0])]
		public double? dFixedRIdx = null;
		//Reference Element whether to Hit the Monitoring Condition is determined in the Monitoring Schedule of Period No [4954, bCliqFixingYN(row[0])]
		public bool? bCliqFixingYN = null;		//(Enumerated value from :false, true)

		/// <summary>
		/// Load checks the message against this number.
		/// </summary>
		public M_IrCapFloorBarrMon()
		{
			this.m_iMsgNum = 4330;
			this.m_sMsgName = "M_IrCapFloorBarrMon";

		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;

			CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());


			// Scalars are overwritten on every load; a missing tag leaves whatever the getter
			// returns for it, not the earlier value.
			iPeriodNo = p_pMsg.GetIntVal(383);
			bHitYN = p_pMsg.GetBoolVal(875);
			// dCliqFixedRate and dFixedRIdx are separate fixings and are read from different tags.
			dCliqFixedRate = p_pMsg.GetDblVal(1508);
			dCouponRate = p_pMsg.GetDblVal(4344);
			// The three fixing flags are independent nullable booleans, so null, false and true
			// stay distinct states.
			bCouponFixingYN = p_pMsg.GetBoolVal(4593);
			bIdxFixingYN = p_pMsg.GetBoolVal(4857);
			dFixedRIdx = p_pMsg.GetDblVal(4952);
			bCliqFixingYN = p_pMsg.GetBoolVal(4954);
		}

		public override CMsg ToMsg()
		{
			CMsg p_oMsg = new CMsg(this.m_iMsgNum);

			p_oMsg.SetValue(383, this.iPeriodNo);
			p_oMsg.SetValue(875, this.bHitYN);
			p_oMsg.SetValue(1508, this.dCliqFixedRate);
			p_oMsg.SetValue(4344, this.dCouponRate);
			p_oMsg.SetValue(4593, this.bCouponFixingYN);
			p_oMsg.SetValue(4857, this.bIdxFixingYN);
			p_oMsg.SetValue(4952, this.dFixedRIdx);
			p_oMsg.SetValue(4954, this.bCliqFixingYN);

			return p_oMsg;
		}

		public override string ToString()
		{
			StringBuilder p_sbDump = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(p_sbDump, "iPeriodNo", this.iPeriodNo);
			DumpTag(p_sbDump, "bHitYN", this.bHitYN);
			DumpTag(p_sbDump, "dCliqFixedRate", this.dCliqFixedRate);
			DumpTag(p_sbDump, "dCouponRate", this.dCouponRate);
			DumpTag(p_sbDump, "bCouponFixingYN", this.bCouponFixingYN);
			DumpTag(p_sbDump, "bIdxFixingYN", this.bIdxFixingYN);
			DumpTag(p_sbDump, "dFixedRIdx", this.dFixedRIdx);
			DumpTag(p_sbDump, "bCliqFixingYN", this.bCliqFixingYN);

			DumpEnd(p_sbDump);

			return p_sbDump.ToString();
		}
	}
}
