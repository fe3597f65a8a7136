using System;

using System.Text;




namespace talvelio
{
	/// <summary> EQ스왑의 STAR 반복형초과배리어 조건</summary>
	public class M_EqSwapStarPrdicBarr : CMsgBase 
	{

		/// <summary> 금리 결과용(ID:4772)</summary>
		public M_IrNoteVanilla mIrNoteVanilla;
		
		/// <summary> STAR 반복형초과배리어 조건(ID:4944)</summary>
		public M_StarPrdicBarr mStarPrdicBarr;
				

		/// <summary>
		/// EQ스왑의 STAR 반복형초과배리어 조건 생성자
		/// </summary>
		public M_EqSwapStarPrdicBarr()
		{
			// Message number this class is checked against when loading.
			m_iMsgNum = 4322;
			m_sMsgName = "M_EqSwapStarPrdicBarr";
		}
	
	
		/// <summary>
		/// CMsg 메시지를 해당 M_ 클래스로 변환해준다.
		/// </summary>
		/// <param name="p_pMsg">CMsg 메시지</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns early, so both condition blocks keep their previous values.
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Both blocks are always replaced with new instances, even when their fields are
			// absent.
			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));			
			
			mStarPrdicBarr = new M_StarPrdicBarr();
			mStarPrdicBarr.Load(p_pMsg.GetMsgVal(4944));			
		}

		
		/// <summary>
		/// M_ 클래스를 CMsg 메시지로 변환해준다.
		/// </summary>
		/// <returns>M_ 클래스가 변환된 CMsg 메시지</returns>
		public override CMsg ToMsg()
		{
		
			CMsg linked_msg = new CMsg(m_iMsgNum);
			
			// A null block is left out of the message entirely.
			if(mIrNoteVanilla != null)
			{
				linked_msg.SetValue(4772, mIrNoteVanilla.ToMsg());
			}
		
			if(mStarPrdicBarr != null)
			{
				linked_msg.SetValue(4944, mStarPrdicBarr.ToMsg());
			}
		
			return linked_msg;
		}
		
		
		/// <summary>
		/// M_ 클래스를 문자열화 해줌.
		/// </summary>
		/// <returns>문자열화된 M_ 클래스</returns>
		public override  String ToString()
		{
			StringBuilder buff = DumpBegin(m_iMsgNum, m_sMsgName);
			
			DumpTag(buff, "mIrNoteVanilla", mIrNoteVanilla);
			
			DumpTag(buff, "mStarPrdicBarr", mStarPrdicBarr);
			DumpEnd(buff);
			return buff.ToString();
		}
		
	}

}
