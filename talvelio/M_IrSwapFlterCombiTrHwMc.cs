/*
 * Converts a message numbered 4057 into six child objects and back again. Load passes the expected
 * and actual message numbers to CheckMsgNum. It then gives each field a new child loaded from the
 * sub-value under its tag. ToMsg creates a message with the same number and sets a tag for each
 * child that is not null. ToString dumps all six fields through the CMsgBase helpers. Because read
 * and write tags are identical, loading then calling ToMsg reproduces the tags that were present.
 */
using System;

namespace talvelio
{
	// M_IrSwapFlterCombiTrHwMc(4057)
	// include M_IrEffSensMcParam(4599)
	// include M_IrFloaterCombi(4650)
	// include M_IrHwMcParam(4658)
	// include M_IrNotionalInfo(4675)
	// include M_IrTargetRedemption(4693)
	// include M_IrVanillaB(4700)
	public class M_IrSwapFlterCombiTrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam = null;
		public M_IrFloaterCombi mIrFloaterCombi = null;
		public M_IrHwMcParam mIrHwMcParam = null;
		public M_IrNotionalInfo mIrNotionalInfo = null;
		public M_IrTargetRedemption mIrTargetRedemption = null;
		public M_IrVanillaB mIrVanillaB = null;

		public M_IrSwapFlterCombiTrHwMc ()
		{
			// Load checks incoming messages against this number, and ToMsg stamps it on the
			// message it builds.
			m_iMsgNum = 4057;
			m_sMsgName = "M_IrSwapFlterCombiTrHwMc";
		}

		public override void Load (CMsg p_pMsg)
		{
			// A null message changes nothing: no number check runs and earlier children stay in
			// place.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// New child objects are created on each call, so callers holding old children do not
			// see the reloaded data.
			mIrEffSensMcParam = new M_IrEffSensMcParam ();
			mIrEffSensMcParam.Load (p_pMsg.GetMsgVal (4599));
			mIrFloaterCombi = new M_IrFloaterCombi ();
			mIrFloaterCombi.Load (p_pMsg.GetMsgVal (4650));
			mIrHwMcParam = new M_IrHwMcParam ();
			mIrHwMcParam.Load (p_pMsg.GetMsgVal (4658));
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load (p_pMsg.GetMsgVal (4675));
			mIrTargetRedemption = new M_IrTargetRedemption ();
			mIrTargetRedemption.Load (p_pMsg.GetMsgVal (4693));
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load (p_pMsg.GetMsgVal (4700));
		}

		public override CMsg ToMsg ()
		{
			CMsg retMsg = new CMsg (m_iMsgNum);
			// Only children that are set become tags. For example, clearing mIrTargetRedemption
			// before ToMsg drops tag 4693 from the result.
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
			// All six fields are passed to DumpTag under their field names, whether or not they
			// are null.
			CMsgBase.DumpTag (sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag (sb, "mIrFloaterCombi", mIrFloaterCombi);
			CMsgBase.DumpTag (sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag (sb, "mIrTargetRedemption", mIrTargetRedemption);
			CMsgBase.DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd (sb);
			return sb.ToString ();
		}
	}
}
