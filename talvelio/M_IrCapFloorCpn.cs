using System;

using System.Text;




namespace talvelio
{
	/// <summary> Cap&amp;Floor 쿠폰 정보</summary>
	public class M_IrCapFloorCpn : CMsgBase 
	{

		/// <summary> Cap&amp;Floor 적용 구간(ID:164)</summary>
		public String sCapFloorRightSect;
		
		/// <summary> Cliq 사용 여부(ID:175)</summary>
		public Nullable<bool> bCliqYN = null;	
		
		/// <summary> 이표 Day-Count Convention(ID:200)</summary>
		public String sDayCntConv;
		
		/// <summary> Strike 이표율(ID:462)</summary>
		public Nullable<double> dStrikeRate = null;	
		
		/// <summary> Cliq의 Gearing(ID:867)</summary>
		public Nullable<double> dGearingforCliq = null;	
		
		/// <summary> ZALRAVIK 이율지표정보(ID:4603)</summary>
		public M_ZalravikRateIndexB mZalravikRateIndexB;
				

		/// <summary>
		/// Cap&amp;Floor 쿠폰 정보 생성자
		/// </summary>
		public M_IrCapFloorCpn()
		{
			// Message number this class is checked against when loading.
			m_iMsgNum = 4334;
			m_sMsgName = "M_IrCapFloorCpn";
		}
	
	
		/// <summary>
		/// CMsg 메시지를 해당 M_ 클래스로 변환해준다.
		/// </summary>
		/// <param name="p_pMsg">CMsg 메시지</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns early and leaves all fields unchanged.
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// String fields are stored as read, with no check of their contents.
			sCapFloorRightSect = p_pMsg.GetStrVal(164);
		
			bCliqYN = p_pMsg.GetBoolVal(175);
		
			sDayCntConv = p_pMsg.GetStrVal(200);
		
			dStrikeRate = p_pMsg.GetDblVal(462);
		
			dGearingforCliq = p_pMsg.GetDblVal(867);
		
			// The rate index block is always replaced with a new instance, even when field 4603 is
			// absent.
			mZalravikRateIndexB = new M_ZalravikRateIndexB();
			mZalravikRateIndexB.Load(p_pMsg.GetMsgVal(4603));			
		}

		
		/// <summary>
		/// M_ 클래스를 CMsg 메시지로 변환해준다.
		/// </summary>
		/// <returns>M_ 클래스가 변환된 CMsg 메시지</returns>
		public override CMsg ToMsg()
		{
		
			CMsg linked_msg = new CMsg(m_iMsgNum);
			// Scalar and string fields are written even when null; only the rate index block is
			// skipped when null.
			linked_msg.SetValue(164, sCapFloorRightSect);
			
			linked_msg.SetValue(175, bCliqYN);
			
			linked_msg.SetValue(200, sDayCntConv);
			
			linked_msg.SetValue(462, dStrikeRate);
			
			linked_msg.SetValue(867, dGearingforCliq);
			
			if(mZalravikRateIndexB != null)
			{
				linked_msg.SetValue(4603, mZalravikRateIndexB.ToMsg());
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
			
			DumpTag(buff, "sCapFloorRightSect", sCapFloorRightSect);
			DumpTag(buff, "bCliqYN", bCliqYN);
			DumpTag(buff, "sDayCntConv", sDayCntConv);
			DumpTag(buff, "dStrikeRate", dStrikeRate);
			DumpTag(buff, "dGearingforCliq", dGearingforCliq);
			
			DumpTag(buff, "mZalravikRateIndexB", mZalravikRateIndexB);
			DumpEnd(buff);
			return buff.ToString();
		}
		
	}

}
