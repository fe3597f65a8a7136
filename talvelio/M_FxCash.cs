using System;
using System.Windows;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 통화현금흐름 - 가격결정모형(Plain)
	/// </summary>
	public class M_FxCash : CMsgBase
	{ 
	     /// <summary>
		/// 민감도 계산 기본정보
		/// </summary>
		public M_SensitivityB mSensitivityB;
		/// <summary>
		/// 통화선도 기본정보
		/// </summary>
		public M_FxFwdInfo mFxFwdInfo;
		/// <summary>
		/// 통화현물 기본정보
		/// </summary>
		public M_FxSpotB mFxSpotB;
		/// <summary>
		/// 통화현금흐름 스케쥴
		/// </summary>
		public M_FxCashSched mFxCashSched;
		/// <summary>
		/// 무위험 이자율정보
		/// </summary>
		public M_RateCrvC mRisklessCrvB;

		/// <summary>
		/// 생성자
		/// </summary>
		public M_FxCash()
		{
			// Load rejects a message whose number differs from this one.
			m_iMsgNum = 4457;
			m_sMsgName = "M_FxCash";
		}


		///<summary>
		/// 사용자 메시지로부터 데이터를 로딩한다
		/// </summary>
		/// 
		/// <param name="p_pMsg">로딩할 메시지 데이터
		///			로딩을 실패하면 예외가 밸생한다
		/// </param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves the members unchanged.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Every child is recreated on each Load, replacing the previous one, so nothing
			// carries over between loads; absent fields still produce non-null children.
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			mFxFwdInfo = new M_FxFwdInfo();
			mFxFwdInfo.Load(p_pMsg.GetMsgVal(5085));
			mFxSpotB = new M_FxSpotB();
			mFxSpotB.Load(p_pMsg.GetMsgVal(5086));
			mFxCashSched = new M_FxCashSched();
			mFxCashSched.Load(p_pMsg.GetMsgVal(5088));
			// The riskless curve is a single entry here, read as one M_RateCrvC, not a list as in
			// the coupon messages.
			mRisklessCrvB = new M_RateCrvC();
			mRisklessCrvB.Load(p_pMsg.GetMsgVal(5106));
		}

		///<summary>
		/// 이 객체를 커뮤니케이션을 위한 메시지 객체로 변환한다
		/// </summary>
		///
		/// <returns>
		/// 변환된 커뮤니케이션 메시지 객체 
		/// </returns>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum); // 메세지 생성
			
			// Null members are left out of the message rather than written empty.
			if (mSensitivityB != null) pMsg.SetValue(4532, mSensitivityB.ToMsg());
			if (mFxFwdInfo != null) pMsg.SetValue(5085, mFxFwdInfo.ToMsg());
			if (mFxSpotB != null) pMsg.SetValue(5086, mFxSpotB.ToMsg());
			if (mFxCashSched != null) pMsg.SetValue(5088, mFxCashSched.ToMsg());
			if (mRisklessCrvB != null) pMsg.SetValue(5106, mRisklessCrvB.ToMsg());
			return pMsg;
		}

		/// <summary>
		///	문자열 인스턴스를 생성하여 반환한다
		/// </summary>
		///
		///	<returns>
		///		문자열
		///	</returns>
		public override String ToString()
		{
			StringBuilder st = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			CMsgBase.DumpTag(st, "mSensitivityB", mSensitivityB);
			CMsgBase.DumpTag(st, "mFxFwdInfo", mFxFwdInfo);
			CMsgBase.DumpTag(st, "mFxSpotB", mFxSpotB);
			CMsgBase.DumpTag(st, "mFxCashSched", mFxCashSched);
			CMsgBase.DumpTag(st, "mRisklessCrvB", mRisklessCrvB);
			CMsgBase.DumpEnd(st);

			return st.ToString();
		}
	}
}
