/*
 * Maps a message numbered 3970 onto six typed child objects. Load passes the expected and actual
 * message numbers to CheckMsgNum. It then fills each field with a new child read from the
 * sub-value under that field's tag. ToMsg creates a message with the same number and writes a tag
 * for each child that is not null. ToString renders all six fields through the CMsgBase dump
 * helpers. The tags on both sides match, so loading followed by ToMsg keeps the same tag set.
 */
using System;

namespace talvelio
{
	// M_IrSwapVolFlterTsHwMc(3970)
	// include M_IrEffSensMcParam(4599)
	// include M_IrHwMcParam(4658)
	// include M_IrNotionalInfo(4675)
	// include M_IrTargetSwitching(4694)
	// include M_IrVanillaB(4700)
	// include M_IrVolatility(4704)
	public class M_IrSwapVolFlterTsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam = null;
		public M_IrHwMcParam mIrHwMcParam = null;
		public M_IrNotionalInfo mIrNotionalInfo = null;
		public M_IrTargetSwitching mIrTargetSwitching = null;
		public M_IrVanillaB mIrVanillaB = null;
		public M_IrVolatility mIrVolatility = null;

		public M_IrSwapVolFlterTsHwMc ()
		{
			// Load checks incoming messages against this number, and ToMsg marks its output with
			// it.
			m_iMsgNum = 3970;
			m_sMsgName = "M_IrSwapVolFlterTsHwMc";
		}

		public override void Load (CMsg p_pMsg)
		{
			// A null argument returns straight away, leaving every field as it was.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// Load assigns a new instance to every field rather than reloading existing children
			// in place.
			mIrEffSensMcParam = new M_IrEffSensMcParam ();
			mIrEffSensMcParam.Load (p_pMsg.GetMsgVal (4599));
			mIrHwMcParam = new M_IrHwMcParam ();
			mIrHwMcParam.Load (p_pMsg.GetMsgVal (4658));
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load (p_pMsg.GetMsgVal (4675));
			mIrTargetSwitching = new M_IrTargetSwitching ();
			mIrTargetSwitching.Load (p_pMsg.GetMsgVal (4694));
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load (p_pMsg.GetMsgVal (4700));
			mIrVolatility = new M_IrVolatility ();
			mIrVolatility.Load (p_pMsg.GetMsgVal (4704));
		}

		public override CMsg ToMsg ()
		{
			CMsg retMsg = new CMsg (m_iMsgNum);
			// Only children that are set are written. For example, a new object given just
			// mIrVolatility yields a message with tag 4704 alone.
			if (mIrEffSensMcParam != null) {
				retMsg.SetValue (4599, mIrEffSensMcParam.ToMsg ());
			}
			if (mIrHwMcParam != null) {
				retMsg.SetValue (4658, mIrHwMcParam.ToMsg ());
			}
			if (mIrNotionalInfo != null) {
				retMsg.SetValue (4675, mIrNotionalInfo.ToMsg ());
			}
			if (mIrTargetSwitching != null) {
				retMsg.SetValue (4694, mIrTargetSwitching.ToMsg ());
			}
			if (mIrVanillaB != null) {
				retMsg.SetValue (4700, mIrVanillaB.ToMsg ());
			}
			if (mIrVolatility != null) {
				retMsg.SetValue (4704, mIrVolatility.ToMsg ());
			}
			return retMsg;
		}

		public override String ToString ()
		{
			System.Text.StringBuilder sb = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
			// Every field, null or not, is handed to DumpTag under its name.
			CMsgBase.DumpTag (sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag (sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag (sb, "mIrTargetSwitching", mIrTargetSwitching);
			CMsgBase.DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpTag (sb, "mIrVolatility", mIrVolatility);
			CMsgBase.DumpEnd (sb);
			return sb.ToString ();
		}
	}
}
