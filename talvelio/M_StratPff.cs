using System;
using System.Windows;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 전략수익률(레버리지,래칫조건적용)
	/// </summary>
	public class M_StratPff : CMsgBase
	{ 
	  /// <summary>
		/// 레버리지
		/// </summary>
		public double? dGearing = null;
		/// <summary>
		/// 수익률 하한
		/// </summary>
		public double? dFloor = null;
		/// <summary>
		/// 증권별/기간별/행사별 기초자산변화율, 궤적별 기초자산변화율
		/// </summary>
		public M_StratPerf mStratPerf;

		/// <summary>
		/// 생성자
		/// </summary>
		public M_StratPff()
		{
			// Load rejects a message whose number differs from this one.
			m_iMsgNum = 4521;
			m_sMsgName = "M_StratPff";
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
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// These nullable values stay null when the field is absent, and ToMsg passes them
			// through unchanged, null included.
			dGearing = p_pMsg.GetDblVal(275);
			dFloor = p_pMsg.GetDblVal(963);
			// The nested object is always created here, so after Load it is non-null even when its
			// field is missing.
			mStratPerf = new M_StratPerf();
			mStratPerf.Load(p_pMsg.GetMsgVal(5143));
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
			
			// Written without a null check, unlike the nested message below; null handling is left
			// to SetValue.
			pMsg.SetValue(275, dGearing);
			pMsg.SetValue(963, dFloor);
			if (mStratPerf != null) pMsg.SetValue(5143, mStratPerf.ToMsg());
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

			CMsgBase.DumpTag(st, "dGearing", dGearing);
			CMsgBase.DumpTag(st, "dFloor", dFloor);
			CMsgBase.DumpTag(st, "mStratPerf", mStratPerf);
			CMsgBase.DumpEnd(st);

			return st.ToString();
		}
	}
}
