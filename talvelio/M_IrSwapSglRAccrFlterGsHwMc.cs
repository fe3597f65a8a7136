/*
 * Maps a message numbered 4014 onto six typed children. Load hands the expected and actual message
 * numbers to CheckMsgNum. It then creates each child and loads it from the sub-message stored
 * under that child's tag. ToMsg does the reverse, creating a message with the same number and
 * setting a tag only for each child that is not null. ToString dumps all six through the CMsgBase
 * helpers. Load and ToMsg use matching tags, so a loaded object reproduces its message's tags.
 */
using System;

namespace talvelio
{
	// M_IrSwapSglRAccrFlterGsHwMc(4014)
	// include M_IrEffSensMcParam(4599)
	// include M_IrHwMcParam(4658)
	// include M_IrNotionalInfo(4675)
	// include M_IrSingleAccrFloater(4688)
	// include M_IrTriggerSwitching(4697)
	// include M_IrVanillaB(4700)
	public class M_IrSwapSglRAccrFlterGsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam = null;
		public M_IrHwMcParam mIrHwMcParam = null;
		public M_IrNotionalInfo mIrNotionalInfo = null;
		public M_IrSingleAccrFloater mIrSingleAccrFloater = null;
		public M_IrTriggerSwitching mIrTriggerSwitching = null;
		public M_IrVanillaB mIrVanillaB = null;

		public M_IrSwapSglRAccrFlterGsHwMc ()
		{
			// Load checks incoming messages against this number, and ToMsg stamps it on the
			// message it returns.
			m_iMsgNum = 4014;
			m_sMsgName = "M_IrSwapSglRAccrFlterGsHwMc";
		}

		public override void Load (CMsg p_pMsg)
		{
			// Given null, Load does nothing, so fields keep their earlier values, which are null
			// on a new object.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// Every field is reassigned to a new child, so children obtained before the reload
			// keep their former contents.
			mIrEffSensMcParam = new M_IrEffSensMcParam ();
			mIrEffSensMcParam.Load (p_pMsg.GetMsgVal (4599));
			mIrHwMcParam = new M_IrHwMcParam ();
			mIrHwMcParam.Load (p_pMsg.GetMsgVal (4658));
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load (p_pMsg.GetMsgVal (4675));
			mIrSingleAccrFloater = new M_IrSingleAccrFloater ();
			mIrSingleAccrFloater.Load (p_pMsg.GetMsgVal (4688));
			mIrTriggerSwitching = new M_IrTriggerSwitching ();
			mIrTriggerSwitching.Load (p_pMsg.GetMsgVal (4697));
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load (p_pMsg.GetMsgVal (4700));
		}

		public override CMsg ToMsg ()
		{
			CMsg retMsg = new CMsg (m_iMsgNum);
			// A tag is written only when its child is set. For example, after a Load and then
			// setting mIrSingleAccrFloater to null, the output omits 4688.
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
			// Each field is passed to DumpTag by name, including null ones.
			CMsgBase.DumpTag (sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag (sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag (sb, "mIrSingleAccrFloater", mIrSingleAccrFloater);
			CMsgBase.DumpTag (sb, "mIrTriggerSwitching", mIrTriggerSwitching);
			CMsgBase.DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd (sb);
			return sb.ToString ();
		}
	}
}
