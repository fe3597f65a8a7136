using System;

using System.Text;




namespace talvelio
{
	/// <summary> Fixing 쿠폰 정보</summary>
	public class M_CpnFixing : CMsgBase 
	{

		/// <summary> Fixing 이율(ID:961)</summary>
		public Nullable<double> dFixed = null;	
		
		/// <summary> 개별쿠폰별Fixing여부(ID:3372)</summary>
		public Nullable<bool> bFixedYN = null;	
				

		/// <summary>
		/// Fixing 쿠폰 정보 생성자
		/// </summary>
		public M_CpnFixing()
		{
			// Message number this class is checked against when loading.
			m_iMsgNum = 4396;
			m_sMsgName = "M_CpnFixing";
		}
	
	
		/// <summary>
		/// CMsg 메시지를 해당 M_ 클래스로 변환해준다.
		/// </summary>
		/// <param name="p_pMsg">CMsg 메시지</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns early and leaves both values untouched.
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Nullable reads let an absent field stay null instead of becoming zero or false.
			dFixed = p_pMsg.GetDblVal(961);
		
			bFixedYN = p_pMsg.GetBoolVal(3372);
		}

		
		/// <summary>
		/// M_ 클래스를 CMsg 메시지로 변환해준다.
		/// </summary>
		/// <returns>M_ 클래스가 변환된 CMsg 메시지</returns>
		public override CMsg ToMsg()
		{
		
			CMsg linked_msg = new CMsg(m_iMsgNum);
			// Nullable values are passed straight through, so null fields are handed to SetValue
			// as null rather than skipped.
			linked_msg.SetValue(961, dFixed);
			
			linked_msg.SetValue(3372, bFixedYN);
			
			return linked_msg;
		}
		
		
		/// <summary>
		/// M_ 클래스를 문자열화 해줌.
		/// </summary>
		/// <returns>문자열화된 M_ 클래스</returns>
		public override  String ToString()
		{
			StringBuilder buff = DumpBegin(m_iMsgNum, m_sMsgName);
			
			DumpTag(buff, "dFixed", dFixed);
			DumpTag(buff, "bFixedYN", bFixedYN);
			DumpEnd(buff);
			return buff.ToString();
		}
		
	}

}
