using System;

namespace talvelio
{
	// M_IrSwapFlterCombiCpHwTree(4051)
	// include M_IrEffSensTreeParam(4600)
	// include M_IrCancelable(4624)
	// include M_IrFloaterCombi(4650)
	// include M_IrHwTreeParam(4661)
	// include M_IrNotionalInfo(4675)
	// include M_IrVanillaB(4700)
	public class M_IrSwapFlterCombiCpHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam = null;
		public M_IrCancelable mIrCancelable = null;
		public M_IrFloaterCombi mIrFloaterCombi = null;
		public M_IrHwTreeParam mIrHwTreeParam = null;
		public M_IrNotionalInfo mIrNotionalInfo = null;
		public M_IrVanillaB mIrVanillaB = null;

		/// <summary>
		/// The number set here is the one Load checks incoming messages against and the one ToMsg
		/// puts on the message it builds.
		/// </summary>
		public M_IrSwapFlterCombiCpHwTree ()
		{
			m_iMsgNum = 4051;
			m_sMsgName = "M_IrSwapFlterCombiCpHwTree";
		}

		public override void Load (CMsg p_pMsg)
		{
			// With a null argument nothing is checked or replaced, so fields from an earlier load
			// remain.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam ();
			mIrEffSensTreeParam.Load (p_pMsg.GetMsgVal (4600));
			mIrCancelable = new M_IrCancelable ();
			mIrCancelable.Load (p_pMsg.GetMsgVal (4624));
			mIrFloaterCombi = new M_IrFloaterCombi ();
			mIrFloaterCombi.Load (p_pMsg.GetMsgVal (4650));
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
			// A null child is skipped rather than written. For example, after construction with no
			// Load, ToMsg returns a message numbered 4051 with no tags set.
			if (mIrEffSensTreeParam != null) {
				retMsg.SetValue (4600, mIrEffSensTreeParam.ToMsg ());
			}
			if (mIrCancelable != null) {
				retMsg.SetValue (4624, mIrCancelable.ToMsg ());
			}
			if (mIrFloaterCombi != null) {
				retMsg.SetValue (4650, mIrFloaterCombi.ToMsg ());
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
			// DumpTag is passed every field, null or not, in declaration order.
			CMsgBase.DumpTag (sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag (sb, "mIrCancelable", mIrCancelable);
			CMsgBase.DumpTag (sb, "mIrFloaterCombi", mIrFloaterCombi);
			CMsgBase.DumpTag (sb, "mIrHwTreeParam", mIrHwTreeParam);
			CMsgBase.DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd (sb);
			return sb.ToString ();
		}
	}
}
