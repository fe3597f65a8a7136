/*
 * Wraps two child records in message 4318 and moves them between this object and a CMsg. Load
 * builds each child from its sub-message under tags 4772 and 4940, ToMsg writes each non-null
 * child back under the same tag, and ToString renders both as a text dump.
 */
using System;
using talvelio;
using System.Text;

namespace talvelio
{

	//Theretical Pricing for Snowball with Single Index Variable Coupon Payoff Structure. [4318/0x10de]
	public class M_EqSwapStarPrdicAutoRange : CMsgBase
	{
		//Vanilla Note Instrument struct.
		public M_IrNoteVanilla mIrNoteVanilla = null;
		//Snowball with Single Index Variable Coupon Payoff Struct
		public M_StarPrdicAutoRange mStarPrdicAutoRange = null;

		public M_EqSwapStarPrdicAutoRange()
		{
			this.m_iMsgNum = 4318;
			this.m_sMsgName = "M_EqSwapStarPrdicAutoRange";

		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;

			CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());


			// Both children are replaced with new objects on every Load, even when their tag is
			// missing, so references kept from an earlier Load stop following this object.
			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
			mStarPrdicAutoRange = new M_StarPrdicAutoRange();
			mStarPrdicAutoRange.Load(p_pMsg.GetMsgVal(4940));
		}

		public override CMsg ToMsg()
		{
			CMsg p_oMsg = new CMsg(this.m_iMsgNum);

			if(mIrNoteVanilla != null)
				p_oMsg.SetValue(4772, this.mIrNoteVanilla.ToMsg());
			if(mStarPrdicAutoRange != null)
				p_oMsg.SetValue(4940, this.mStarPrdicAutoRange.ToMsg());

			return p_oMsg;
		}

		public override string ToString()
		{
			StringBuilder p_sbDump = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(p_sbDump, "mIrNoteVanilla", this.mIrNoteVanilla);
			DumpTag(p_sbDump, "mStarPrdicAutoRange", this.mStarPrdicAutoRange);

			DumpEnd(p_sbDump);

			return p_sbDump.ToString();
		}
	}
}
