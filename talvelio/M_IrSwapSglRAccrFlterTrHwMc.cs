/*
 * Converts a message numbered 4012 into six child objects and back. Load passes the expected and
 * actual message numbers to CheckMsgNum, then creates a new child for each field from the
 * sub-value under its tag. ToMsg starts a message with the same number and adds a tag for every
 * child that is not null. ToString sends all six fields to the CMsgBase dump helpers. Since Load
 * and ToMsg use the same tags, a loaded instance gives back the tags it was loaded from.
 */
using System;

namespace talvelio
{
	// M_IrSwapSglRAccrFlterTrHwMc(4012)
	// include M_IrEffSensMcParam(4599)
	// include M_IrHwMcParam(4658)
	// include M_IrNotionalInfo(4675)
	// include M_IrSingleAccrFloater(4688)
	// include M_IrTargetRedemption(4693)
	// include M_IrVanillaB(4700)
	public class M_IrSwapSglRAccrFlterTrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam = null;
		public M_IrHwMcParam mIrHwMcParam = null;
		public M_IrNotionalInfo mIrNotionalInfo = null;
		public M_IrSingleAccrFloater mIrSingleAccrFloater = null;
		public M_IrTargetRedemption mIrTargetRedemption = null;
		public M_IrVanillaB mIrVanillaB = null;

		public M_IrSwapSglRAccrFlterTrHwMc ()
		{
			// Incoming messages are checked against this number, and outgoing messages built by
			// ToMsg carry it.
			m_iMsgNum = 4012;
			m_sMsgName = "M_IrSwapSglRAccrFlterTrHwMc";
		}

		public override void Load (CMsg p_pMsg)
		{
			// A null message is ignored entirely, so fields loaded earlier are kept.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// Children are rebuilt from scratch on each call, so a reference taken before a reload
			// still shows the older values.
			mIrEffSensMcParam = new M_IrEffSensMcParam ();
			mIrEffSensMcParam.Load (p_pMsg.GetMsgVal (4599));
			mIrHwMcParam = new M_IrHwMcParam ();
			mIrHwMcParam.Load (p_pMsg.GetMsgVal (4658));
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load (p_pMsg.GetMsgVal (4675));
			mIrSingleAccrFloater = new M_IrSingleAccrFloater ();
			mIrSingleAccrFloater.Load (p_pMsg.GetMsgVal (4688));
			mIrTargetRedemption = new M_IrTargetRedemption ();
			mIrTargetRedemption.Load (p_pMsg.GetMsgVal (4693));
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load (p_pMsg.GetMsgVal (4700));
		}

		public override CMsg ToMsg ()
		{
			CMsg retMsg = new CMsg (m_iMsgNum);
			// Null children produce no tag. For example, with mIrTargetRedemption and mIrVanillaB
			// null, the message lacks 4693 and 4700.
			if (mIrEffSensMcParam != null) {
				retMsg.SetValue (4599, mIrEffSensMcParam.ToMsg ());
			}
			if (mIrHwMcParam != null) {
				retMsg.SetValue (4658, mIrHwMcParam.ToMsg ());
			}
			if (mIrNotionalInfo != null) {
				retMsg.SetValue (4675, mIrNotionalInfo.ToMsg ());
			}
			if (mIrSingleAccrFloater != null) {
				retMsg.SetValue (4688, mIrSingleAccrFloater.ToMsg ());
			}
			if (mIrTargetRedemption != null) {
				retMsg.SetValue (4693, mIrTargetRedemption.ToMsg ());
			}
			if (mIrVanillaB != null) {
				retMsg.SetValue (4700, mIrVanillaB.ToMsg ());
			}
			return retMsg;
		}

		public override String ToString ()
		{
			System.Text.StringBuilder sb = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
			// DumpTag is called for all six fields in declaration order, null or not.
			CMsgBase.DumpTag (sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag (sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag (sb, "mIrSingleAccrFloater", mIrSingleAccrFloater);
			CMsgBase.DumpTag (sb, "mIrTargetRedemption", mIrTargetRedemption);
			CMsgBase.DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd (sb);
			return sb.ToString ();
		}
	}
}
