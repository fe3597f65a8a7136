using System;

using System.Text;




namespace talvelio
{
	/// <summary> 펀드형 가격 결과</summary>
	public class M_FiWrPrice : CMsgBase 
	{

		/// <summary> 펀드가치(ID:580)</summary>
		public Nullable<double> dValue = null;	
		
		/// <summary> 기초자산 1% 상승시ELS가격의 변동금액(ID:612)</summary>
		public Nullable<double> dDelta = null;	
		
		/// <summary> 기초자산 1% 상승시Delta의 증감(ID:613)</summary>
		public Nullable<double> dGamma = null;	
		
		/// <summary> 변동성 1% 상승시PDO의 가격 변동금액(ID:614)</summary>
		public Nullable<double> dVega = null;	
		
		/// <summary> 만기가 하루 감소 했을 때 ELS가격의 증가 or 감소금액(ID:615)</summary>
		public Nullable<double> dTheta = null;	
		
		/// <summary> 금리 1% 변동시ELS가격의 변동금액(ID:616)</summary>
		public Nullable<double> dRho = null;	
				

		/// <summary>
		/// 펀드형 가격 결과 생성자
		/// </summary>
		public M_FiWrPrice()
		{
			// Message number this result class is checked against when loading.
			m_iMsgNum = 4394;
			m_sMsgName = "M_FiWrPrice";
		}
	
	
		/// <summary>
		/// CMsg 메시지를 해당 M_ 클래스로 변환해준다.
		/// </summary>
		/// <param name="p_pMsg">CMsg 메시지</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns early and keeps any earlier results.
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Every value is read as nullable, so a Greek the engine did not compute stays null
			// rather than zero.
			dValue = p_pMsg.GetDblVal(580);
		
			dDelta = p_pMsg.GetDblVal(612);
		
			dGamma = p_pMsg.GetDblVal(613);
		
			dVega = p_pMsg.GetDblVal(614);
		
			dTheta = p_pMsg.GetDblVal(615);
		
			dRho = p_pMsg.GetDblVal(616);
		}

		
		/// <summary>
		/// M_ 클래스를 CMsg 메시지로 변환해준다.
		/// </summary>
		/// <returns>M_ 클래스가 변환된 CMsg 메시지</returns>
		public override CMsg ToMsg()
		{
		
			CMsg linked_msg = new CMsg(m_iMsgNum);
			// Null results are passed to SetValue unchanged, so a round trip keeps missing values
			// missing.
			linked_msg.SetValue(580, dValue);
			
			linked_msg.SetValue(612, dDelta);
			
			linked_msg.SetValue(613, dGamma);
			
			linked_msg.SetValue(614, dVega);
			
			linked_msg.SetValue(615, dTheta);
			
			linked_msg.SetValue(616, dRho);
			
			return linked_msg;
		}
		
		
		/// <summary>
		/// M_ 클래스를 문자열화 해줌.
		/// </summary>
		/// <returns>문자열화된 M_ 클래스</returns>
		public override  String ToString()
		{
			StringBuilder buff = DumpBegin(m_iMsgNum, m_sMsgName);
			
			DumpTag(buff, "dValue", dValue);
			DumpTag(buff, "dDelta", dDelta);
			DumpTag(buff, "dGamma", dGamma);
			DumpTag(buff, "dVega", dVega);
			DumpTag(buff, "dTheta", dTheta);
			DumpTag(buff, "dRho", dRho);
			DumpEnd(buff);
			return buff.ToString();
		}
		
	}

}
