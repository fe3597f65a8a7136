using System;

using System.Text;




namespace talvelio
{
	/// <summary> 공통 입력 및Cap/Floor/디지털조건Inputs</summary>
	public class M_IrCapFloorDigitalHwTree : CMsgBase 
	{

		/// <summary> 시뮬레이션 조건II(ID:4600)</summary>
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		
		/// <summary> HW 1-Factor Tree 모형가정- HW 모형관련 Inputs(ID:4661)</summary>
		public M_IrHwTreeParam mIrHwTreeParam;
		
		/// <summary> CapF/Int가 적용되는 원금 정보(ID:4675)</summary>
		public M_IrNotionalInfo mIrNotionalInfo;
		
		/// <summary> Cap/Floor/Digital 조건 Inputs(ID:4978)</summary>
		public M_IrCapFloorDigital mIrCapFloorDigital;
				

		/// <summary>
		/// 공통 입력 및Cap/Floor/디지털조건Inputs 생성자
		/// </summary>
		public M_IrCapFloorDigitalHwTree()
		{
			// Message number this class is checked against when loading.
			m_iMsgNum = 4372;
			m_sMsgName = "M_IrCapFloorDigitalHwTree";
		}
	
	
		/// <summary>
		/// CMsg 메시지를 해당 M_ 클래스로 변환해준다.
		/// </summary>
		/// <param name="p_pMsg">CMsg 메시지</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns early, so the four parameter blocks keep their previous
			// values.
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Each block is replaced with a fresh instance whatever the message holds, so no
			// earlier values survive a non-null load.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));			
			
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));			
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));			
			
			mIrCapFloorDigital = new M_IrCapFloorDigital();
			mIrCapFloorDigital.Load(p_pMsg.GetMsgVal(4978));			
		}

		
		/// <summary>
		/// M_ 클래스를 CMsg 메시지로 변환해준다.
		/// </summary>
		/// <returns>M_ 클래스가 변환된 CMsg 메시지</returns>
		public override CMsg ToMsg()
		{
		
			// Blocks that are null are omitted from the message rather than sent as empty entries.
			CMsg linked_msg = new CMsg(m_iMsgNum);
			
			if(mIrEffSensTreeParam != null)
			{
				linked_msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
		
			if(mIrHwTreeParam != null)
			{
				linked_msg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
		
			if(mIrNotionalInfo != null)
			{
				linked_msg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
		
			if(mIrCapFloorDigital != null)
			{
				linked_msg.SetValue(4978, mIrCapFloorDigital.ToMsg());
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
			
			// Every block is passed to DumpTag, including null ones, so DumpTag must accept null.
			DumpTag(buff, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			
			DumpTag(buff, "mIrHwTreeParam", mIrHwTreeParam);
			
			DumpTag(buff, "mIrNotionalInfo", mIrNotionalInfo);
			
			DumpTag(buff, "mIrCapFloorDigital", mIrCapFloorDigital);
			DumpEnd(buff);
			return buff.ToString();
		}
		
	}

}
