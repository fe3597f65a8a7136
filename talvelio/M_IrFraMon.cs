using System;

using System.Text;




namespace talvelio
{
	/// <summary> FRA 이표 결과(월별)</summary>
	public class M_IrFraMon : CMsgBase 
	{

		/// <summary> 월차(ID:383)</summary>
		public Nullable<int> iPeriodNo = null;	
		
		/// <summary> 이표 Fixing율(%)(ID:4344)</summary>
		public Nullable<double> dCouponRate = null;	
		
		/// <summary> 이표 Fixing여부(ID:4593)</summary>
		public Nullable<bool> bCouponFixingYN = null;	
		
		/// <summary> 기초자산가격Fixing여부(ID:4857)</summary>
		public Nullable<bool> bIdxFixingYN = null;	
		
		/// <summary> Fixing된 Index(ID:4952)</summary>
		public Nullable<double> dFixedRIdx = null;	
				

		/// <summary>
		/// FRA 이표 결과(월별) 생성자
		/// </summary>
		public M_IrFraMon()
		{
			// Message number this class is checked against when loading.
			m_iMsgNum = 4333;
			m_sMsgName = "M_IrFraMon";
		}
	
	
		/// <summary>
		/// CMsg 메시지를 해당 M_ 클래스로 변환해준다.
		/// </summary>
		/// <param name="p_pMsg">CMsg 메시지</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns early and keeps the previous monthly values.
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Each value is nullable, so a field absent from the message stays null.
			iPeriodNo = p_pMsg.GetIntVal(383);
		
			dCouponRate = p_pMsg.GetDblVal(4344);
		
			bCouponFixingYN = p_pMsg.GetBoolVal(4593);
		
			bIdxFixingYN = p_pMsg.GetBoolVal(4857);
		
			dFixedRIdx = p_pMsg.GetDblVal(4952);
		}

		
		/// <summary>
		/// M_ 클래스를 CMsg 메시지로 변환해준다.
		/// </summary>
		/// <returns>M_ 클래스가 변환된 CMsg 메시지</returns>
		public override CMsg ToMsg()
		{
		
			// Null values are passed to SetValue as they are rather than left out.
			CMsg linked_msg = new CMsg(m_iMsgNum);
			linked_msg.SetValue(383, iPeriodNo);
			
			linked_msg.SetValue(4344, dCouponRate);
			
			linked_msg.SetValue(4593, bCouponFixingYN);
			
			linked_msg.SetValue(4857, bIdxFixingYN);
			
			linked_msg.SetValue(4952, dFixedRIdx);
			
			return linked_msg;
		}
		
		
		/// <summary>
		/// M_ 클래스를 문자열화 해줌.
		/// </summary>
		/// <returns>문자열화된 M_ 클래스</returns>
		public override  String ToString()
		{
			StringBuilder buff = DumpBegin(m_iMsgNum, m_sMsgName);
			
			DumpTag(buff, "iPeriodNo", iPeriodNo);
			DumpTag(buff, "dCouponRate", dCouponRate);
			DumpTag(buff, "bCouponFixingYN", bCouponFixingYN);
			DumpTag(buff, "bIdxFixingYN", bIdxFixingYN);
			DumpTag(buff, "dFixedRIdx", dFixedRIdx);
			DumpEnd(buff);
			return buff.ToString();
		}
		
	}

}
