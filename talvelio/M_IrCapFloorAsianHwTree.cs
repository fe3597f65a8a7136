/*
 * Bundles four sub-messages, of types M_IrEffSensTreeParam, M_IrHwTreeParam, M_IrNotionalInfo and
 * M_IrCapFloorAsian under tags 4600, 4661, 4675 and 4976, into a CMsg numbered 4364. Load, ToMsg
 * and ToString visit them in the same fixed order, and each part converts itself.
 */
using System.Text;


namespace talvelio
{
	public class M_IrCapFloorAsianHwTree : CMsgBase
	{
		// Parameters that needs to be accessed through the running of Model.  
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrCapFloorAsian mIrCapFloorAsian;

		public M_IrCapFloorAsianHwTree()
		{
			m_iMsgNum = 4364;    // 0x110C
			m_sMsgName = "M_IrCapFloorAsianHwTree";
		}

		public override void Load(CMsg p_pMsg) 
		{ 
			if (p_pMsg == null) 
				return ; 

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Every non-null Load replaces all four parts with new objects before loading them, so
			// references taken to the old parts no longer track this object's state.
			mIrEffSensTreeParam= new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600)); 
			mIrHwTreeParam= new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661)); 
			mIrNotionalInfo= new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675)); 
			mIrCapFloorAsian= new M_IrCapFloorAsian();
			mIrCapFloorAsian.Load(p_pMsg.GetMsgVal(4976)); 
		} 


		public override CMsg ToMsg() 
		{ 
			CMsg _p_pMsg = new CMsg(m_iMsgNum);
			// Null parts are skipped one by one, so a message built before any Load holds only the
			// message number.
			if(mIrEffSensTreeParam != null)
			_p_pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg()); 
			if(mIrHwTreeParam != null)
			_p_pMsg.SetValue(4661, mIrHwTreeParam.ToMsg()); 
			if(mIrNotionalInfo != null)
			_p_pMsg.SetValue(4675, mIrNotionalInfo.ToMsg()); 
			if(mIrCapFloorAsian != null)
			_p_pMsg.SetValue(4976, mIrCapFloorAsian.ToMsg()); 
			return _p_pMsg; 
		} 


		public override string ToString() 
		{ 
			StringBuilder sb_stringObj = DumpBegin(m_iMsgNum, m_sMsgName); 
			DumpTag(sb_stringObj, "mIrEffSensTreeParam", mIrEffSensTreeParam); 
			DumpTag(sb_stringObj, "mIrHwTreeParam", mIrHwTreeParam); 
			DumpTag(sb_stringObj, "mIrNotionalInfo", mIrNotionalInfo); 
			DumpTag(sb_stringObj, "mIrCapFloorAsian", mIrCapFloorAsian); 
			DumpEnd(sb_stringObj); 
			return sb_stringObj.ToString(); 
		} 
	}
}
