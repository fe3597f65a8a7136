/*
 * Converts message 4127 between a CMsg and two child parts. Load reads them from keys 4772 and
 * 4789, ToMsg writes them back under the same keys, and ToString gives a text dump.
 */
using System.Text;
namespace talvelio {
	public class M_EqSwapStarAutoBarrCpnCancel : CMsgBase
	{
		public M_IrNoteVanilla mIrNoteVanilla;
		public M_StarAutoBarrCpnCancel mStarAutoBarrCpnCancel;

		public M_EqSwapStarAutoBarrCpnCancel()
		{
			m_iMsgNum = 4127;
			m_sMsgName = "M_EqSwapStarAutoBarrCpnCancel";
		}

		public override void Load(CMsg p_pMsg)
		{
			// Returning here leaves the fields untouched, so values from an earlier Load or
			// assignment are still what ToMsg writes.
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
			mStarAutoBarrCpnCancel = new M_StarAutoBarrCpnCancel();
			mStarAutoBarrCpnCancel.Load(p_pMsg.GetMsgVal(4789));
		}

		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			if (mIrNoteVanilla != null)
				cmsg.SetValue(4772, mIrNoteVanilla.ToMsg());
			if (mStarAutoBarrCpnCancel != null)
				cmsg.SetValue(4789, mStarAutoBarrCpnCancel.ToMsg());
			return cmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrNoteVanilla", mIrNoteVanilla);
			DumpTag(sb, "mStarAutoBarrCpnCancel", mStarAutoBarrCpnCancel);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
