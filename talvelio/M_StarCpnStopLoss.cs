/*
 * Converts a STAR coupon stop-loss input message to and from a typed object that holds nested
 * parameter objects and three lists. Load checks the message number. It then builds a fresh child
 * object for each single field and refills each list from its message array. ToMsg walks the same
 * fields in the same order and writes back only the ones that are not null. ToString dumps every
 * field for logging. All fields start null, so ToMsg on a new object that has not been loaded
 * returns a message that carries only its number.
 */
using System;

using System.Text;

using System.Collections.ObjectModel;



namespace talvelio
{

	/// <summary> STAR 이표 Stop Loss의 Inputs</summary>
	public class M_StarCpnStopLoss : CMsgBase 
	{

		/// <summary> 몬테카를로 시뮬레이션 Parameters(ID:4529). M_McParam참조 </summary>
		public M_McParam mMcParam;
		
		/// <summary> 민감도 분석 Parameters(ID:4532). M_SensitivityB참조 </summary>
		public M_SensitivityB mSensitivityB;
		
		/// <summary> 기초자산 스펙 정보(ID:4533). M_UnderSpecB참조 </summary>
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		
		/// <summary> 기초자산 데이터(ID:4534). M_UnderData참조 </summary>
		public ObservableCollection<M_UnderData> maUnderData;
		
		/// <summary> 상품 기본 정보(ID:4535). M_InstInfo참조 </summary>
		public M_InstInfo mInstInfo;
		
		/// <summary> 할인율 커브(ID:4536). M_RateCrvB참조 </summary>
		public ObservableCollection<M_RateCrvB> maRisklessCrv;
		
		/// <summary> 할인율 커브(ID:4537). M_RateCrvB참조 </summary>
		public M_RateCrvB mDcntCrv;
		
		/// <summary> STAR용 이표 조건 계약명세서(ID:5027). M_CpnSched참조 </summary>
		public M_CpnSched mCpnSched;
		
		/// <summary> 예상지급월 정보(ID:5039). M_MonDataCpn참조 </summary>
		public M_MonDataCpn mMonDataCpn;
		
		/// <summary> STAR 이표 Stop Loss 상품 정보(ID:5041). M_StarCpnStopLossPff참조 </summary>
		public M_StarCpnStopLossPff mStarCpnStopLossPff;
				

		/// <summary>
		/// STAR 이표 Stop Loss의 Inputs 생성자
		/// </summary>
		public M_StarCpnStopLoss()
		{
			// Load compares this number through CheckMsgNum, and ToMsg stamps it on the message it
			// builds, so changing it affects both directions. The name only appears in the
			// ToString header.
			m_iMsgNum = 4410;
			m_sMsgName = "M_StarCpnStopLoss";
		}
	
	
		/// <summary>
		/// CMsg 메시지를 해당 M_ 클래스로 변환해준다.
		/// </summary>
		/// <param name="p_pMsg">CMsg 메시지</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns early and leaves every field untouched, including lists
			// filled by an earlier Load.
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// One variable is reused for all three arrays, and each GetMsgArr call overwrites it
			// before its null check.
			ObservableCollection<CMsg> aTmplst = null;
			
			// Single child objects are replaced by new instances whether or not the message holds
			// the field, so after Load they are never null, unlike the lists.
			mMcParam = new M_McParam();
			mMcParam.Load(p_pMsg.GetMsgVal(4529));			
			
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));			

			// A missing array leaves the list as it was, either with its old items or still null.
			// A present array reuses and clears the list before filling it. For example, three old
			// items followed by an array of two gives two items, and an empty array gives an empty
			// list rather than null.
			aTmplst = p_pMsg.GetMsgArr(4533);
			if(aTmplst != null)
			{
				if( maUnderSpecB == null)
				{
					 maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				}
				maUnderSpecB.Clear();
				
				foreach(CMsg item in aTmplst)
				{
					M_UnderSpecB t = new M_UnderSpecB();
					t.Load(item);
					maUnderSpecB.Add(t);
				}
			}
	
			aTmplst = p_pMsg.GetMsgArr(4534);
			if(aTmplst != null)
			{
				if( maUnderData == null)
				{
					 maUnderData = new ObservableCollection<M_UnderData>();
				}
				maUnderData.Clear();
				
				foreach(CMsg item in aTmplst)
				{
					M_UnderData t = new M_UnderData();
					t.Load(item);
					maUnderData.Add(t);
				}
			}
	
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));			

			aTmplst = p_pMsg.GetMsgArr(4536);
			if(aTmplst != null)
			{
				if( maRisklessCrv == null)
				{
					 maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				}
				maRisklessCrv.Clear();
				
				foreach(CMsg item in aTmplst)
				{
					M_RateCrvB t = new M_RateCrvB();
					t.Load(item);
					maRisklessCrv.Add(t);
				}
			}
	
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));			
			
			mCpnSched = new M_CpnSched();
			mCpnSched.Load(p_pMsg.GetMsgVal(5027));			
			
			mMonDataCpn = new M_MonDataCpn();
			mMonDataCpn.Load(p_pMsg.GetMsgVal(5039));			
			
			mStarCpnStopLossPff = new M_StarCpnStopLossPff();
			mStarCpnStopLossPff.Load(p_pMsg.GetMsgVal(5041));			
		}

		
		/// <summary>
		/// M_ 클래스를 CMsg 메시지로 변환해준다.
		/// </summary>
		/// <returns>M_ 클래스가 변환된 CMsg 메시지</returns>
		public override CMsg ToMsg()
		{
		
			CMsg linked_msg = new CMsg(m_iMsgNum);
			
			if(mMcParam != null)
			{
				linked_msg.SetValue(4529, mMcParam.ToMsg());
			}
		
			if(mSensitivityB != null)
			{
				linked_msg.SetValue(4532, mSensitivityB.ToMsg());
			}
		
			// Each item goes to its own SetValue call under ID 4533, in list order. A null or
			// empty list adds nothing.
			if(maUnderSpecB != null)
			{
				foreach(M_UnderSpecB item in maUnderSpecB)
				{
					linked_msg.SetValue(4533, item.ToMsg());
				}
			}
		
			if(maUnderData != null)
			{
				foreach(M_UnderData item in maUnderData)
				{
					linked_msg.SetValue(4534, item.ToMsg());
				}
			}
		
			if(mInstInfo != null)
			{
				linked_msg.SetValue(4535, mInstInfo.ToMsg());
			}
		
			if(maRisklessCrv != null)
			{
				foreach(M_RateCrvB item in maRisklessCrv)
				{
					linked_msg.SetValue(4536, item.ToMsg());
				}
			}
		
			if(mDcntCrv != null)
			{
				linked_msg.SetValue(4537, mDcntCrv.ToMsg());
			}
		
			if(mCpnSched != null)
			{
				linked_msg.SetValue(5027, mCpnSched.ToMsg());
			}
		
			if(mMonDataCpn != null)
			{
				linked_msg.SetValue(5039, mMonDataCpn.ToMsg());
			}
		
			if(mStarCpnStopLossPff != null)
			{
				linked_msg.SetValue(5041, mStarCpnStopLossPff.ToMsg());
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
			
			DumpTag(buff, "mMcParam", mMcParam);
			
			DumpTag(buff, "mSensitivityB", mSensitivityB);
			
			// Lists are written inline as rows numbered from zero instead of through DumpTag. A
			// null list is left out, and an empty list prints only its brackets.
			if(maUnderSpecB != null)
			{
				buff.Append("maUnderSpecB:[\n");
				for(int i=0; i < maUnderSpecB.Count; i ++)
				{
					buff.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				}
				buff.Append("]\n");
			}
			
			if(maUnderData != null)
			{
				buff.Append("maUnderData:[\n");
				for(int i=0; i < maUnderData.Count; i ++)
				{
					buff.Append(string.Format("row[{0}] ", i) + maUnderData[i].ToString());
				}
				buff.Append("]\n");
			}
			
			DumpTag(buff, "mInstInfo", mInstInfo);
			
			if(maRisklessCrv != null)
			{
				buff.Append("maRisklessCrv:[\n");
				for(int i=0; i < maRisklessCrv.Count; i ++)
				{
					buff.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				}
				buff.Append("]\n");
			}
			
			DumpTag(buff, "mDcntCrv", mDcntCrv);
			
			DumpTag(buff, "mCpnSched", mCpnSched);
			
			DumpTag(buff, "mMonDataCpn", mMonDataCpn);
			
			DumpTag(buff, "mStarCpnStopLossPff", mStarCpnStopLossPff);
			DumpEnd(buff);
			return buff.ToString();
		}
		
	}

}
