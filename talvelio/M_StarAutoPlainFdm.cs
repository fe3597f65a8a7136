/*
 * Holds record 3531 as typed fields and converts it to and from the CMsg message form. The fields
 * are a monitoring record, a schedule, FDM and sensitivity parameters, market info, a discount
 * curve, a payoff record, and collections of underlying specs, underlying data and rate curves.
 * Load reads each part by numeric tag, ToMsg writes the non-null parts back under the same tags,
 * and ToString dumps them in the same order. Each tag in Load must match its tag in ToMsg for a
 * round trip to keep every part.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
	public class M_StarAutoPlainFdm : CMsgBase
	{
		//멤버필드
		public M_MonDataStar	    mMonDataStar;	//모니터링 계약사항
		public M_StarSched	    mStarSched;	//스타 스케줄
		public M_FdmParam	    mFdmParam;	//FDM 파라미터
		public M_SensitivityB	    mSensitivityB;	//파라미터
		/// <summary>
		/// Null until a Load sees tag 4533. After that the same instance is cleared and refilled
		/// instead of reassigned.
		/// </summary>
		public ObservableCollection<M_UnderSpecB>	    maUnderSpecB;	//기초자산정보(배열)
		public ObservableCollection<M_UnderData>	    maUnderData;	//기초자산데이타(배열)
		public M_InstInfo	    mInstInfo;	//시장정보
		public ObservableCollection<M_RateCrvB>	    maRisklessCrv;	//금리곡선(배열)
		public M_RateCrvB	    mDcntCrv;	//할인금리곡선
		public M_StarAutoPlainPayoff	    mStarAutoPlainPayoff;	//스타 페이오프

		//생성자
		public M_StarAutoPlainFdm() : base()
		{
			// Stamped on every message ToMsg builds, and compared through CheckMsgNum with the
			// incoming message's own number at the start of Load.
			m_iMsgNum = 3531;
			m_sMsgName = "M_StarAutoPlainFdm";
		}

		// Message로부터 값을 읽어서 멤버변수에 저장한다.
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns before anything changes, so the object keeps its previous
			// state.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			//Array or ObservableCollection<CMsg> 변수
			ObservableCollection<CMsg> lMsgArr = null;

			// Every single sub-record is replaced by a fresh instance, whatever GetMsgVal returns,
			// so earlier references to these sub-records no longer reflect the object after Load.
			mMonDataStar= new M_MonDataStar();
			mMonDataStar.Load(p_pMsg.GetMsgVal(4442));
			mStarSched= new M_StarSched();
			mStarSched.Load(p_pMsg.GetMsgVal(4446));
			mFdmParam= new M_FdmParam();
			mFdmParam.Load(p_pMsg.GetMsgVal(4531));
			mSensitivityB= new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			lMsgArr = p_pMsg.GetMsgArr(4533);
			// If the message lacks this array, the collection is left unchanged, including rows
			// loaded earlier. An empty array clears it.
			if (lMsgArr != null)
			{
			    if (maUnderSpecB == null)
			    {
			        maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
			    }
			    // Emptying the existing collection keeps observers and holders of this object
			    // attached. They receive a reset and then one add per row.
			    maUnderSpecB.Clear();
				M_UnderSpecB lVal;
				foreach (CMsg l_Msg in lMsgArr)
				{
					lVal = new M_UnderSpecB();
					lVal.Load(l_Msg);
			        maUnderSpecB.Add(lVal);
				}
			}
			lMsgArr = p_pMsg.GetMsgArr(4534);
			if (lMsgArr != null)
			{
			    if (maUnderData == null)
			    {
			        maUnderData = new ObservableCollection<M_UnderData>();
			    }
			    maUnderData.Clear();
				M_UnderData lVal;
				foreach (CMsg l_Msg in lMsgArr)
				{
					lVal = new M_UnderData();
					lVal.Load(l_Msg);
			        maUnderData.Add(lVal);
				}
			}
			mInstInfo= new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			lMsgArr = p_pMsg.GetMsgArr(4536);
			if (lMsgArr != null)
			{
			    if (maRisklessCrv == null)
			    {
			        maRisklessCrv = new ObservableCollection<M_RateCrvB>();
			    }
			    maRisklessCrv.Clear();
				M_RateCrvB lVal;
				foreach (CMsg l_Msg in lMsgArr)
				{
					lVal = new M_RateCrvB();
					lVal.Load(l_Msg);
			        maRisklessCrv.Add(lVal);
				}
			}
			mDcntCrv= new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			// The payoff record is read last, from tag 4538.
			mStarAutoPlainPayoff= new M_StarAutoPlainPayoff();
			mStarAutoPlainPayoff.Load(p_pMsg.GetMsgVal(4538));
		}
		
		// 멤버변수로부터값을 읽어서 Message에 저장한다.
		public override CMsg ToMsg() {
			CMsg lMsg = new CMsg(m_iMsgNum);
		
			if (mMonDataStar!= null) lMsg.SetValue(4442, mMonDataStar.ToMsg());
			if (mStarSched!= null) lMsg.SetValue(4446, mStarSched.ToMsg());
			if (mFdmParam!= null) lMsg.SetValue(4531, mFdmParam.ToMsg());
			if (mSensitivityB!= null) lMsg.SetValue(4532, mSensitivityB.ToMsg());
			// Collections are written row by row, one SetValue call per element under a single tag
			// in collection order. For example, four rate curves give four calls under 4536, and
			// an empty collection gives none.
			if (maUnderSpecB != null) {foreach(M_UnderSpecB n_Msg in maUnderSpecB) lMsg.SetValue(4533, n_Msg.ToMsg());}
			if (maUnderData != null) {foreach(M_UnderData n_Msg in maUnderData) lMsg.SetValue(4534, n_Msg.ToMsg());}
			if (mInstInfo!= null) lMsg.SetValue(4535, mInstInfo.ToMsg());
			if (maRisklessCrv != null) {foreach(M_RateCrvB n_Msg in maRisklessCrv) lMsg.SetValue(4536, n_Msg.ToMsg());}
			if (mDcntCrv!= null) lMsg.SetValue(4537, mDcntCrv.ToMsg());
			if (mStarAutoPlainPayoff!= null) lMsg.SetValue(4538, mStarAutoPlainPayoff.ToMsg());
			return lMsg;
		}

		// 멤버변수로부터 값을 읽어서 문자열로 만든다(Dump시 매우 유용함)
		public override string ToString()
		{
			StringBuilder lSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
					
			DumpTag(lSb, "mMonDataStar", mMonDataStar);
			DumpTag(lSb, "mStarSched", mStarSched);
			DumpTag(lSb, "mFdmParam", mFdmParam);
			DumpTag(lSb, "mSensitivityB", mSensitivityB);
			// Null collections are left out of the dump. Non-null ones print a bracketed block in
			// which each element follows its row[i] label, starting at row[0].
			if (maUnderSpecB != null) {
				lSb.Append("maUnderSpecB:[\n");
				for (int i = 0; i < maUnderSpecB.Count; i++) {
					lSb.Append(string.Format("row[{0}] ", i)+(maUnderSpecB[i]));
				}
				lSb.Append("]\n");
			}
			if (maUnderData != null) {
				lSb.Append("maUnderData:[\n");
				for (int i = 0; i < maUnderData.Count; i++) {
					lSb.Append(string.Format("row[{0}] ", i)+(maUnderData[i]));
				}
				lSb.Append("]\n");
			}
			DumpTag(lSb, "mInstInfo", mInstInfo);
			if (maRisklessCrv != null) {
				lSb.Append("maRisklessCrv:[\n");
				for (int i = 0; i < maRisklessCrv.Count; i++) {
					lSb.Append(string.Format("row[{0}] ", i)+(maRisklessCrv[i]));
				}
				lSb.Append("]\n");
			}
			DumpTag(lSb, "mDcntCrv", mDcntCrv);
			DumpTag(lSb, "mStarAutoPlainPayoff", mStarAutoPlainPayoff);
			
			DumpEnd(lSb);
			return lSb.ToString();
		}
	}
}
