/*
 * Carries one period number and five nullable doubles in a CMsg numbered 4350, reading and writing
 * each under a fixed tag, 383 for the period and 612 to 615 and 636 for the doubles, and dumping
 * them in the same order.
 */
using System;
using System.Text;


namespace talvelio
{
	public class M_IrCapFloorCFDiffSens : CMsgBase
	{
		// Parameters that needs to be accessed through the running of Model.  
		public Nullable<int> iPeriodNo = null; 
		public Nullable<double> dDelta = null; 
		public Nullable<double> dGamma = null; 
		public Nullable<double> dVega = null; 
		public Nullable<double> dTheta = null; 
		public Nullable<double> dVol = null; 

		public M_IrCapFloorCFDiffSens()
		{
			m_iMsgNum = 4350;    // 0x10FE
			m_sMsgName = "M_IrCapFloorCFDiffSens";
		}

		public override void Load(CMsg p_pMsg) 
		{ 
			if (p_pMsg == null) 
				return ; 

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Every non-null Load overwrites all six fields from the message, so a value missing
			// there replaces the earlier one with whatever the getter returns.
			iPeriodNo= p_pMsg.GetIntVal(383); 
			dDelta= p_pMsg.GetDblVal(612); 
			dGamma= p_pMsg.GetDblVal(613); 
			dVega= p_pMsg.GetDblVal(614); 
			dTheta= p_pMsg.GetDblVal(615); 
			dVol= p_pMsg.GetDblVal(636); 
		} 


		public override CMsg ToMsg() 
		{ 
			CMsg _p_pMsg = new CMsg(m_iMsgNum);
			_p_pMsg.SetValue(383, iPeriodNo); 
			_p_pMsg.SetValue(612, dDelta); 
			_p_pMsg.SetValue(613, dGamma); 
			_p_pMsg.SetValue(614, dVega); 
			_p_pMsg.SetValue(615, dTheta); 
			_p_pMsg.SetValue(636, dVol); 
			return _p_pMsg; 
		} 


		public override string ToString() 
		{ 
			StringBuilder sb_stringObj = DumpBegin(m_iMsgNum, m_sMsgName); 
			DumpTag(sb_stringObj, "iPeriodNo", iPeriodNo); 
			DumpTag(sb_stringObj, "dDelta", dDelta); 
			DumpTag(sb_stringObj, "dGamma", dGamma); 
			DumpTag(sb_stringObj, "dVega", dVega); 
			DumpTag(sb_stringObj, "dTheta", dTheta); 
			DumpTag(sb_stringObj, "dVol", dVol); 
			DumpEnd(sb_stringObj); 
			return sb_stringObj.ToString(); 
		} 
	}
}
