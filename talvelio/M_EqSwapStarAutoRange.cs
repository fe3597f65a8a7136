/*
 * Pairs a vanilla note block with a star auto-call range-accrual block and moves both to and from
 * the tagged message numbered 4118, nesting each as a sub-message.
 */
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 주식지수 스왑 (NoteVanilla + Star AutoCall RangeAccrual)
	/// </summary>
	public class M_EqSwapStarAutoRange : CMsgBase
	{
		/// <summary> 노트 기본형 </summary>
		public M_IrNoteVanilla mIrNoteVanilla = null;

		/// <summary> Star AutoCall + RangeAccrual 조건 </summary>
		public M_StarAutoRange mStarAutoRange = null;

		public M_EqSwapStarAutoRange()
		{
			m_iMsgNum = 4118;
			m_sMsgName = "M_EqSwapStarAutoRange";
		}

		/// <summary>
		/// Both parts are created anew on every non-null Load, so a loaded object never has a null
		/// part, while a new, unloaded one has two.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));

			mStarAutoRange = new M_StarAutoRange();
			mStarAutoRange.Load(p_pMsg.GetMsgVal(4780));
		}

		/// <summary>
		/// A part left null is omitted from the message rather than sent as an empty sub-message.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg    pMsg = new CMsg(m_iMsgNum);

			if (mIrNoteVanilla != null) { pMsg.SetValue(4772, mIrNoteVanilla.ToMsg()); }
			if (mStarAutoRange != null) { pMsg.SetValue(4780, mStarAutoRange.ToMsg()); }

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder 	strBuild = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			CMsgBase.DumpTag(strBuild, "mIrNoteVanilla", mIrNoteVanilla);
			CMsgBase.DumpTag(strBuild, "mStarAutoRange", mStarAutoRange);

			CMsgBase.DumpEnd(strBuild);

			return strBuild.ToString();
		}
	} // End of class M_EqSwapStarAutoRange
} // End of talvelio
