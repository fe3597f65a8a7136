using System;

using System.Text;




namespace talvelio
{
	/// <summary> HB반복형 이표 정보</summary>
	public class M_HbRngAccrCpn : CMsgBase 
	{

		/// <summary> 이표율(ID:239)</summary>
		public Nullable<double> dFixedRate = null;	
		
		/// <summary> Range information table Index(ID:516)</summary>
		public Nullable<int> iRangeNo = null;	
		
		/// <summary> Range 조건(ID:988)</summary>
		public M_Range mRangeCond;
		
		/// <summary> Accrual information table Index(ID:4863)</summary>
		public Nullable<int> iAccrNo = null;	
		
		/// <summary> 목표누적비율사용여부(ID:5273)</summary>
		public Nullable<bool> bTargetAccrRatioYN = null;	
		
		/// <summary> 이표별 목표누적비율(ID:5274)</summary>
		public Nullable<double> dTargetAccrRatio = null;	
				

		/// <summary>
		/// HB반복형 이표 정보 생성자
		/// </summary>
		public M_HbRngAccrCpn()
		{
			// Message number this class is checked against when loading.
			m_iMsgNum = 4391;
			m_sMsgName = "M_HbRngAccrCpn";
		}
	
	
		/// <summary>
		/// CMsg 메시지를 해당 M_ 클래스로 변환해준다.
		/// </summary>
		/// <param name="p_pMsg">CMsg 메시지</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns early and leaves all fields as they were.
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			dFixedRate = p_pMsg.GetDblVal(239);
		
			iRangeNo = p_pMsg.GetIntVal(516);
		
			// The range condition is always replaced with a new instance, even when field 988 is
			// absent.
			mRangeCond = new M_Range();
			mRangeCond.Load(p_pMsg.GetMsgVal(988));			
			
			iAccrNo = p_pMsg.GetIntVal(4863);
		
			// The flag and the ratio are stored independently; nothing here ties the ratio to the
			// flag being set.
			bTargetAccrRatioYN = p_pMsg.GetBoolVal(5273);
		
			dTargetAccrRatio = p_pMsg.GetDblVal(5274);
		}

		
		/// <summary>
		/// M_ 클래스를 CMsg 메시지로 변환해준다.
		/// </summary>
		/// <returns>M_ 클래스가 변환된 CMsg 메시지</returns>
		public override CMsg ToMsg()
		{
		
			CMsg linked_msg = new CMsg(m_iMsgNum);
			linked_msg.SetValue(239, dFixedRate);
			
			linked_msg.SetValue(516, iRangeNo);
			
			// Unlike the scalar fields, a null range condition is left out of the message
			// entirely.
			if(mRangeCond != null)
			{
				linked_msg.SetValue(988, mRangeCond.ToMsg());
			}
		
			linked_msg.SetValue(4863, iAccrNo);
			
			linked_msg.SetValue(5273, bTargetAccrRatioYN);
			
			linked_msg.SetValue(5274, dTargetAccrRatio);
			
			return linked_msg;
		}
		
		
		/// <summary>
		/// M_ 클래스를 문자열화 해줌.
		/// </summary>
		/// <returns>문자열화된 M_ 클래스</returns>
		public override  String ToString()
		{
			StringBuilder buff = DumpBegin(m_iMsgNum, m_sMsgName);
			
			DumpTag(buff, "dFixedRate", dFixedRate);
			DumpTag(buff, "iRangeNo", iRangeNo);
			DumpTag(buff, "mRangeCond", mRangeCond);
			
			DumpTag(buff, "iAccrNo", iAccrNo);
			DumpTag(buff, "bTargetAccrRatioYN", bTargetAccrRatioYN);
			DumpTag(buff, "dTargetAccrRatio", dTargetAccrRatio);
			DumpEnd(buff);
			return buff.ToString();
		}
		
	}

}
