/*
 * Holds a message numbered 3992 as five child objects. Load checks the incoming message number,
 * then gives each field a new child filled from the sub-value under its tag. ToMsg builds a
 * message with the same number and writes back each non-null child under the tag it was read from.
 * ToString renders the fields through the shared dump helpers.
 */
using System;

namespace talvelio
{
	// M_IrSwapSglRAccrBdt(3992)
	// include M_IrEffSensTreeParam(4600)
	// include M_IrBdtParam(4623)
	// include M_IrNotionalInfo(4675)
	// include M_IrSingleAccrFixed(4685)
	// include M_IrVanillaB(4700)
	public class M_IrSwapSglRAccrBdt : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam = null;
		public M_IrBdtParam mIrBdtParam = null;
		public M_IrNotionalInfo mIrNotionalInfo = null;
		public M_IrSingleAccrFixed mIrSingleAccrFixed = null;
		public M_IrVanillaB mIrVanillaB = null;

		public M_IrSwapSglRAccrBdt ()
		{
			// Load checks incoming messages against this number, and ToMsg uses it for its output.
			m_iMsgNum = 3992;
			m_sMsgName = "M_IrSwapSglRAccrBdt";
		}

		public override void Load (CMsg p_pMsg)
		{
			// A null message returns before the number check, leaving the current children
			// untouched.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// Each reload swaps in new child objects instead of updating the existing ones.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam ();
			mIrEffSensTreeParam.Load (p_pMsg.GetMsgVal (4600));
			mIrBdtParam = new M_IrBdtParam ();
			mIrBdtParam.Load (p_pMsg.GetMsgVal (4623));
			mIrNotionalInfo = new M_IrNotionalInfo ();
			mIrNotionalInfo.Load (p_pMsg.GetMsgVal (4675));
			mIrSingleAccrFixed = new M_IrSingleAccrFixed ();
			mIrSingleAccrFixed.Load (p_pMsg.GetMsgVal (4685));
			mIrVanillaB = new M_IrVanillaB ();
			mIrVanillaB.Load (p_pMsg.GetMsgVal (4700));
		}

		public override CMsg ToMsg ()
		{
			CMsg retMsg = new CMsg (m_iMsgNum);
			// Children that are null are skipped. For example, with only mIrBdtParam set, the
			// result carries tag 4623 and nothing else.
			if (mIrEffSensTreeParam != null) {
				retMsg.SetValue (4600, mIrEffSensTreeParam.ToMsg ());
			}
			if (mIrBdtParam != null) {
				retMsg.SetValue (4623, mIrBdtParam.ToMsg ());
			}
			if (mIrNotionalInfo != null) {
				retMsg.SetValue (4675, mIrNotionalInfo.ToMsg ());
			}
			if (mIrSingleAccrFixed != null) {
				retMsg.SetValue (4685, mIrSingleAccrFixed.ToMsg ());
			}
			if (mIrVanillaB != null) {
				retMsg.SetValue (4700, mIrVanillaB.ToMsg ());
			}
			return retMsg;
		}

		public override String ToString ()
		{
			System.Text.StringBuilder sb = CMsgBase.DumpBegin (m_iMsgNum, m_sMsgName);
			// DumpTag receives all five fields in declaration order, null ones included.
			CMsgBase.DumpTag (sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag (sb, "mIrBdtParam", mIrBdtParam);
			CMsgBase.DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag (sb, "mIrSingleAccrFixed", mIrSingleAccrFixed);
			CMsgBase.DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd (sb);
			return sb.ToString ();
		}
	}
}
