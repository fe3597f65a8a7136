using System;
using System.Windows;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 장기 CAP/FLOOR-확률변수 HW모형 - 몬테카를로
	/// </summary>
	public class M_IrCapFloorHwMc : CMsgBase
	{ 
	     /// <summary>
		/// 금리민감도 계산용 몬테카를로 모수
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam;
		/// <summary>
		/// HW모형 몬테카를로 모수
		/// </summary>
		public M_IrHwMcParam mIrHwMcParam;
		/// <summary>
		/// 명목원금 정보
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo;
		/// <summary>
		/// CAP FLOOR 전용정보
		/// </summary>
		public M_IrCapFloor mIrCapFloor;

		/// <summary>
		/// 생성자
		/// </summary>
		public M_IrCapFloorHwMc()
		{
			// Load rejects a message whose number differs from this one; the chooser variant has a
			// different number with an otherwise matching layout.
			m_iMsgNum = 4360;
			m_sMsgName = "M_IrCapFloorHwMc";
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
			// A null message leaves every member untouched.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each child is rebuilt on every Load. There is no M_IrCapChooser field here.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrCapFloor = new M_IrCapFloor();
			mIrCapFloor.Load(p_pMsg.GetMsgVal(4975));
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
			
			// Null members are omitted, so a fresh, unloaded object produces a message with no
			// fields.
			if (mIrEffSensMcParam != null) pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if (mIrHwMcParam != null) pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if (mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if (mIrCapFloor != null) pMsg.SetValue(4975, mIrCapFloor.ToMsg());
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

			CMsgBase.DumpTag(st, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(st, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(st, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(st, "mIrCapFloor", mIrCapFloor);
			CMsgBase.DumpEnd(st);

			return st.ToString();
		}
	}
}
