using System;
using System.Windows;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 조건월 정보
	/// </summary>
	public class M_HbStarRngCondMon : CMsgBase
	{ 
	  /// <summary>
		/// 계산결과 구간번호 - 계산방식개별
		/// </summary>
		public int? iRangeNo = null;
		/// <summary>
		/// 조건월 고정여부 - 유로배리어전용
		/// </summary>
		public bool? bCondFixingYN = null;
		/// <summary>
		/// 계산결과값 조건월 내부여부
		/// </summary>
		public bool? bCondIn = null;

		/// <summary>
		/// 생성자
		/// </summary>
		public M_HbStarRngCondMon()
		{
			// Load rejects a message whose number differs from this one.
			m_iMsgNum = 4427;
			m_sMsgName = "M_HbStarRngCondMon";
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
			// A null message leaves all three values unchanged.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each value stays null when its field is absent, so null means "not sent" rather than
			// zero or false.
			iRangeNo = p_pMsg.GetIntVal(516);
			bCondFixingYN = p_pMsg.GetBoolVal(2394);
			bCondIn = p_pMsg.GetBoolVal(2395);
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
			
			// Nulls are passed straight to SetValue, keeping the not-sent state through a round
			// trip.
			pMsg.SetValue(516, iRangeNo);
			pMsg.SetValue(2394, bCondFixingYN);
			pMsg.SetValue(2395, bCondIn);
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

			CMsgBase.DumpTag(st, "iRangeNo", iRangeNo);
			CMsgBase.DumpTag(st, "bCondFixingYN", bCondFixingYN);
			CMsgBase.DumpTag(st, "bCondIn", bCondIn);
			CMsgBase.DumpEnd(st);

			return st.ToString();
		}
	}
}
