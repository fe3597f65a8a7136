using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 주식지수 스왑 (NoteVanilla + Star Hydra Single Barrier)
	/// </summary>
	public class M_EqSwapStarHydraSglBarr : CMsgBase
	{
		/// <summary> 노트 기본형 </summary>
		public M_IrNoteVanilla mIrNoteVanilla = null;

		/// <summary> Star Hydra Single Barrier 조건 </summary>
		public M_StarHydraSglBarr mStarHydraSglBarr = null;

		/// <summary>
		/// Message number 4139 identifies this product; Load refuses any other.
		/// </summary>
		public M_EqSwapStarHydraSglBarr()
		{
			m_iMsgNum = 4139;
			m_sMsgName = "M_EqSwapStarHydraSglBarr";
		}

		/// <summary>
		/// Field 4772 holds the note part, shared with M_EqSwapStarAutoRange; only the barrier part
		/// at 4801 differs.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));

			mStarHydraSglBarr = new M_StarHydraSglBarr();
			mStarHydraSglBarr.Load(p_pMsg.GetMsgVal(4801));
		}

		/// <summary>
		/// A null part is skipped, not written as empty.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg    pMsg = new CMsg(m_iMsgNum);

			if (mIrNoteVanilla != null) { pMsg.SetValue(4772, mIrNoteVanilla.ToMsg()); }
			if (mStarHydraSglBarr != null) { pMsg.SetValue(4801, mStarHydraSglBarr.ToMsg()); }

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder 	strBuild = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			CMsgBase.DumpTag(strBuild, "mIrNoteVanilla", mIrNoteVanilla);
			CMsgBase.DumpTag(strBuild, "mStarHydraSglBarr", mStarHydraSglBarr);

			CMsgBase.DumpEnd(strBuild);

			return strBuild.ToString();
		}
	} // End of class M_EqSwapStarHydraSglBarr
} // End of talvelio
