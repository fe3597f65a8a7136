/*
 * Carries a message numbered 4050 as five child objects. Load checks the incoming number, then
 * fills each child from the sub-value under its tag. ToMsg writes the non-null children back under
 * those same tags. ToString feeds them to the shared dump helpers.
 */
using System;

namespace talvelio
{
	// M_IrSwapFlterCombiHwMc(4050)
	// include M_IrEffSensMcParam(4599)
	// include M_IrFloaterCombi(4650)
	// include M_IrHwMcParam(4658)
	// include M_IrNotionalInfo(4675)
	// include M_IrVanillaB(4700)
	public class M_IrSwapFlterCombiHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam = null;
		public M_IrFloaterCombi mIrFloaterCombi = null;
		public M_IrHwMcParam mIrHwMcParam = null;
		public M_IrNotionalInfo mIrNotionalInfo = null;
		public M_IrVanillaB mIrVanillaB = null;

		public M_IrSwapFlterCombiHwMc ()
		{
			// This number is what Load checks against and what ToMsg gives the message it creates.
			m_iMsgNum = 4050;
			m_sMsgName = "M_IrSwapFlterCombiHwMc";
		}

		public override void Load (CMsg p_pMsg)
		{
			// A null argument returns before any check, leaving all five fields unchanged.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// Load replaces every child with a new instance, never reusing the previous one.
			mIrEffSensMcParam = new M_IrEffSensMcParam ();
			mIrEffSensMcParam.Load (p_pMsg.GetMsgVal (4599));
			mIrFloaterCombi = new M_IrFloaterCombi ();
			mIrFloaterCombi.Load (p_pMsg.GetMsgVal (4650));
			mIrHwMcParam = new M_IrHwMcParam ();
			mIrHwMcParam.Load (p_pMsg.GetMsgVal (4658));
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load (p_pMsg.GetMsgVal (4675));
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load (p_pMsg.GetMsgVal (4700));
		}

		public override CMsg ToMsg ()
		{
			CMsg retMsg = new CMsg (m_iMsgNum);
			// A child left null produces no tag. For example, if only mIrHwMcParam is set, the
			// output holds tag 4658 alone.
			if (mIrEffSensMcParam != null) {
				retMsg.SetValue (4599, mIrEffSensMcParam.ToMsg ());
			}
			if (mIrFloaterCombi != null) {
				retMsg.SetValue (4650, mIrFloaterCombi.ToMsg ());
			}
			if (mIrHwMcParam != null) {
				retMsg.SetValue (4658, mIrHwMcParam.ToMsg ());
			}
			if (mIrNotionalInfo != null) {
				retMsg.SetValue (4675, mIrNotionalInfo.ToMsg ());
			}
			if (mIrVanillaB != null) {
				retMsg.SetValue (4700, mIrVanillaB.ToMsg ());
			}
			return retMsg;
		}

		public override String ToString ()
		{
			System.Text.StringBuilder sb = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
			// DumpTag receives each field by name in declaration order, including fields that are
			// null.
			CMsgBase.DumpTag (sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag (sb, "mIrFloaterCombi", mIrFloaterCombi);
			CMsgBase.DumpTag (sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd (sb);
			return sb.ToString ();
		}
	}
}
