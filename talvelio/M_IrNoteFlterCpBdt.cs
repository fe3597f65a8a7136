using System;
using System.Text;

namespace talvelio {
   /// <summary>
   /// Message 3723, priced on a BDT tree. It has the same fields as 3724 except that the BDT group
   /// under 4623 takes the place of the HW tree group under 4661.
   /// </summary>
   public class M_IrNoteFlterCpBdt : CMsgBase  {
		  public M_IrEffSensTreeParam mIrEffSensTreeParam;  // 쓰루풋 민감도 계산을 위한 트리 구성을 위한 파라메터 @option
		  public M_IrBdtParam mIrBdtParam;  // BDT-Wiener모델을 이용한 트리 가격산출모델을 이용하여 가격을 산출하기 위한 파라미터 정보
		  public M_IrCancelable mIrCancelable;  // Cancelable 이 Yes 또는 Step_up 인 경우 필수
		  public M_IrFloater mIrFloater;  // 기준금리+스프레드 지급형 상품속성을 입력하기 위한 파라미터 그룹
		  public M_IrNotionalInfo mIrNotionalInfo;  // 상품에 적용되는 원금(명목금액)에 관한 정보
		
		public M_IrNoteFlterCpBdt() 
		{
            m_iMsgNum = 3723;
            m_sMsgName = "M_IrNoteFlterCpBdt";		
		}
		public override void Load(CMsg p_pMsg)
		{			
			// With a null message, the method returns before the number check and before any
			// allocation.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Every field is replaced with a newly loaded group.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

			mIrBdtParam = new M_IrBdtParam();
			mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));

			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

			mIrFloater = new M_IrFloater();
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));

			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		}

		/// <summary>
		/// Field numbers must match those used in Load for a round trip to work.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			if (mIrEffSensTreeParam != null)
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());

			if (mIrBdtParam != null)
				pMsg.SetValue(4623, mIrBdtParam.ToMsg());

			if (mIrCancelable != null)
				pMsg.SetValue(4624, mIrCancelable.ToMsg());

			if (mIrFloater != null)
				pMsg.SetValue(4649, mIrFloater.ToMsg());

			if (mIrNotionalInfo != null)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());


			return pMsg;
		}
		/// <summary>
		/// The dump lists the groups in field-number order.
		/// </summary>
		public override String ToString()
		{
			StringBuilder strBuf = DumpBegin(m_iMsgNum,m_sMsgName);

			DumpTag(strBuf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(strBuf, "mIrBdtParam", mIrBdtParam);
			DumpTag(strBuf, "mIrCancelable", mIrCancelable);
			DumpTag(strBuf, "mIrFloater", mIrFloater);
			DumpTag(strBuf, "mIrNotionalInfo", mIrNotionalInfo);


			DumpEnd(strBuf);

			return strBuf.ToString();
		}
   }
}
