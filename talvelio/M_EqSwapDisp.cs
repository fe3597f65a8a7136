/*
 * Wraps an M_IrNoteVanilla under tag 4772 and an M_EqDisp under tag 5045 in a CMsg numbered 4418;
 * Load, ToMsg and ToString each pass through both parts in that order.
 */
using System.Text;


namespace talvelio
{
	public class M_EqSwapDisp : CMsgBase
	{
		// Parameters that needs to be accessed through the running of Model.  
		public M_IrNoteVanilla mIrNoteVanilla;
		public M_EqDisp mEqDisp;

		public M_EqSwapDisp()
		{
			m_iMsgNum = 4418;    // 0x1142
			m_sMsgName = "M_EqSwapDisp";
		}

		public override void Load(CMsg p_pMsg) 
		{ 
			if (p_pMsg == null) 
				return ; 

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrNoteVanilla= new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772)); 
			mEqDisp= new M_EqDisp();
			mEqDisp.Load(p_pMsg.GetMsgVal(5045)); 
		} 


		public override CMsg ToMsg() 
		{ 
			CMsg _p_pMsg = new CMsg(m_iMsgNum);
			// A part that is null, as before any Load, is left out of the message rather than
			// written empty.
			if(mIrNoteVanilla != null)
			_p_pMsg.SetValue(4772, mIrNoteVanilla.ToMsg()); 
			if(mEqDisp != null)
			_p_pMsg.SetValue(5045, mEqDisp.ToMsg()); 
			return _p_pMsg; 
		} 


		public override string ToString() 
		{ 
			StringBuilder sb_stringObj = DumpBegin(m_iMsgNum, m_sMsgName); 
			DumpTag(sb_stringObj, "mIrNoteVanilla", mIrNoteVanilla); 
			DumpTag(sb_stringObj, "mEqDisp", mEqDisp); 
			DumpEnd(sb_stringObj); 
			return sb_stringObj.ToString(); 
		} 
	}
}
