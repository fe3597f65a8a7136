/*
 * Converts a composite message numbered 4023 to and from five typed sub-objects. Load reads each
 * tagged sub-message of an incoming CMsg into a new child object. ToMsg writes the non-null
 * children back under the same tags, and ToString passes them to the CMsgBase dump helpers.
 * Because the tags read and written match one to one, a loaded instance rebuilds a message with
 * the same tags it was given.
 */
using System;

namespace talvelio
{
	// M_IrSwapDualRAccrHwTree(4023)
	// include M_IrEffSensTreeParam(4600)
	// include M_IrDualAccrFixed(4635)
	// include M_IrHwTreeParam(4661)
	// include M_IrNotionalInfo(4675)
	// include M_IrVanillaB(4700)
	public class M_IrSwapDualRAccrHwTree : CMsgBase
	{
		/// <summary>
		/// These fields stay null until Load receives a non-null message, and ToMsg leaves out any
		/// field that is still null.
		/// </summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam = null;
		public M_IrDualAccrFixed mIrDualAccrFixed = null;
		public M_IrHwTreeParam mIrHwTreeParam = null;
		public M_IrNotionalInfo mIrNotionalInfo = null;
		public M_IrVanillaB mIrVanillaB = null;

		public M_IrSwapDualRAccrHwTree ()
		{
			m_iMsgNum = 4023;
			m_sMsgName = "M_IrSwapDualRAccrHwTree";
		}

		public override void Load (CMsg p_pMsg)
		{
			// A null message returns at once and leaves every field as it was.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// Each field gets a new instance on every load, so a child object held from an earlier
			// load keeps its old contents.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam ();
			mIrEffSensTreeParam.Load (p_pMsg.GetMsgVal (4600));
			mIrDualAccrFixed = new M_IrDualAccrFixed ();
			mIrDualAccrFixed.Load (p_pMsg.GetMsgVal (4635));
			mIrHwTreeParam = new M_IrHwTreeParam ();
			mIrHwTreeParam.Load (p_pMsg.GetMsgVal (4661));
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load (p_pMsg.GetMsgVal (4675));
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load (p_pMsg.GetMsgVal (4700));
		}

		public override CMsg ToMsg ()
		{
			CMsg retMsg = new CMsg (m_iMsgNum);
			// Worked case: if only mIrVanillaB is set, the result carries tag 4700 alone.
			if (mIrEffSensTreeParam != null) {
				retMsg.SetValue (4600, mIrEffSensTreeParam.ToMsg ());
			}
			if (mIrDualAccrFixed != null) {
				retMsg.SetValue (4635, mIrDualAccrFixed.ToMsg ());
			}
			if (mIrHwTreeParam != null) {
				retMsg.SetValue (4661, mIrHwTreeParam.ToMsg ());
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
			CMsgBase.DumpTag (sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag (sb, "mIrDualAccrFixed", mIrDualAccrFixed);
			CMsgBase.DumpTag (sb, "mIrHwTreeParam", mIrHwTreeParam);
			CMsgBase.DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd (sb);
			return sb.ToString ();
		}
	}
}
