/*
 * Wraps two sub-messages, an M_IrNoteVanilla under tag 4772 and an M_StarCpn under tag 5047,
 * inside a CMsg numbered 4420, with Load, ToMsg and ToString passing through each part in that
 * order.
 */
using System.Text;


namespace talvelio
{
	public class M_EqSwapCpnPerf : CMsgBase
	{
		// Parameters that needs to be accessed through the running of Model.  
		public M_IrNoteVanilla mIrNoteVanilla;
		public M_StarCpn mStarCpn;

		public M_EqSwapCpnPerf()
		{
			m_iMsgNum = 4420;    // 0x1144
			m_sMsgName = "M_EqSwapCpnPerf";
		}

		public override void Load(CMsg p_pMsg) 
		{ 
			if (p_pMsg == null) 
				return ; 

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Both parts are replaced by fresh instances on every non-null Load, whether or not
			// their tags are present, so neither is null afterwards.
			mIrNoteVanilla= new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772)); 
			mStarCpn= new M_StarCpn();
			mStarCpn.Load(p_pMsg.GetMsgVal(5047)); 
		} 


		public override CMsg ToMsg() 
		{ 
			CMsg _p_pMsg = new CMsg(m_iMsgNum);
			if(mIrNoteVanilla != null)
			_p_pMsg.SetValue(4772, mIrNoteVanilla.ToMsg()); 
			if(mStarCpn != null)
			_p_pMsg.SetValue(5047, mStarCpn.ToMsg()); 
			return _p_pMsg; 
		} 


		public override string ToString() 
		{ 
			StringBuilder sb_stringObj = DumpBegin(m_iMsgNum, m_sMsgName); 
			DumpTag(sb_stringObj, "mIrNoteVanilla", mIrNoteVanilla); 
			DumpTag(sb_stringObj, "mStarCpn", mStarCpn); 
			DumpEnd(sb_stringObj); 
			return sb_stringObj.ToString(); 
		} 
	}
}
