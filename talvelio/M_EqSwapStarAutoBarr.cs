/*
 * Converts message 4123 between a CMsg and two child parts: Load reads keys 4772 and 4785, ToMsg
 * writes the non-null parts back under those keys, and ToString dumps both.
 */
using System.Text;
namespace talvelio {
	public class M_EqSwapStarAutoBarr : CMsgBase
	{
		public M_IrNoteVanilla mIrNoteVanilla;
		public M_StarAutoBarr mStarAutoBarr;

		public M_EqSwapStarAutoBarr()
		{
			m_iMsgNum = 4123;
			m_sMsgName = "M_EqSwapStarAutoBarr";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Each part gets a new instance before its Load, so after a non-null message both
			// fields are set and ToMsg writes both keys.
			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
			mStarAutoBarr = new M_StarAutoBarr();
			mStarAutoBarr.Load(p_pMsg.GetMsgVal(4785));
		}

		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			if (mIrNoteVanilla != null)
				cmsg.SetValue(4772, mIrNoteVanilla.ToMsg());
			if (mStarAutoBarr != null)
				cmsg.SetValue(4785, mStarAutoBarr.ToMsg());
			return cmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrNoteVanilla", mIrNoteVanilla);
			DumpTag(sb, "mStarAutoBarr", mStarAutoBarr);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
