/*
 * Converts a message numbered 4059 into six typed child objects and back. Load checks the message
 * number through CheckMsgNum, then creates each child and loads it from the sub-value stored under
 * that child's tag. ToMsg builds a fresh message with the same number and adds one tag for each
 * child that is not null. ToString walks the same six fields through the CMsgBase dump helpers.
 * Load and ToMsg use identical tags, so a round trip keeps every tag that was loaded.
 */
using System;

namespace talvelio
{
	// M_IrSwapFlterCombiGsHwMc(4059)
	// include M_IrEffSensMcParam(4599)
	// include M_IrFloaterCombi(4650)
	// include M_IrHwMcParam(4658)
	// include M_IrNotionalInfo(4675)
	// include M_IrTriggerSwitching(4697)
	// include M_IrVanillaB(4700)
	public class M_IrSwapFlterCombiGsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam = null;
		public M_IrFloaterCombi mIrFloaterCombi = null;
		public M_IrHwMcParam mIrHwMcParam = null;
		public M_IrNotionalInfo mIrNotionalInfo = null;
		public M_IrTriggerSwitching mIrTriggerSwitching = null;
		public M_IrVanillaB mIrVanillaB = null;

		public M_IrSwapFlterCombiGsHwMc ()
		{
			// Load compares incoming messages with this number, and ToMsg stamps it on its output.
			m_iMsgNum = 4059;
			m_sMsgName = "M_IrSwapFlterCombiGsHwMc";
		}

		public override void Load (CMsg p_pMsg)
		{
			// A null message is ignored; existing children are neither cleared nor replaced.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// Each child is replaced by a new object, so references taken before this call still
			// point at the previous data.
			mIrEffSensMcParam = new M_IrEffSensMcParam ();
			mIrEffSensMcParam.Load (p_pMsg.GetMsgVal (4599));
			mIrFloaterCombi = new M_IrFloaterCombi ();
			mIrFloaterCombi.Load (p_pMsg.GetMsgVal (4650));
			mIrHwMcParam = new M_IrHwMcParam ();
			mIrHwMcParam.Load (p_pMsg.GetMsgVal (4658));
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load (p_pMsg.GetMsgVal (4675));
			mIrTriggerSwitching = new M_IrTriggerSwitching ();
			mIrTriggerSwitching.Load (p_pMsg.GetMsgVal (4697));
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load (p_pMsg.GetMsgVal (4700));
		}

		public override CMsg ToMsg ()
		{
			CMsg retMsg = new CMsg (m_iMsgNum);
			// Tags go out only for children that are set. For example, with mIrTriggerSwitching
			// null, the result holds 4599, 4650, 4658, 4675 and 4700 but not 4697.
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
			if (mIrTriggerSwitching != null) {
				retMsg.SetValue (4697, mIrTriggerSwitching.ToMsg ());
			}
			if (mIrVanillaB != null) {
				retMsg.SetValue (4700, mIrVanillaB.ToMsg ());
			}
			return retMsg;
		}

		public override String ToString ()
		{
			System.Text.StringBuilder sb = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
			// Every field is handed to DumpTag, null or not, under its field name.
			CMsgBase.DumpTag (sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag (sb, "mIrFloaterCombi", mIrFloaterCombi);
			CMsgBase.DumpTag (sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag (sb, "mIrTriggerSwitching", mIrTriggerSwitching);
			CMsgBase.DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd (sb);
			return sb.ToString ();
		}
	}
}
