using System;
using System.Text;

namespace talvelio {
   /// <summary>
   /// Message 3763, a tree-priced note. It uses the tree sensitivity group under 4600 rather than
   /// the Monte Carlo group under 4599.
   /// </summary>
   public class M_IrNoteCondFlterGrHwTree : CMsgBase  {
		  public M_IrEffSensTreeParam mIrEffSensTreeParam;  // 쓰루풋 민감도 계산을 위한 트리 구성을 위한 파라메터 @option
		  public M_IrCondFloater mIrCondFloater;  // 기준금리+스프레드 조건부수익률 지급형 상품속성을 입력하기 위한 파라미터 그룹
		  public M_IrHwTreeParam mIrHwTreeParam;  // HW모델을 이용한 트리 가격산출모델을 이용하여 가격을 산출하기 위한 파라미터 정보
		  public M_IrNotionalInfo mIrNotionalInfo;  // 상품에 적용되는 원금(명목금액)에 관한 정보
		  public M_IrTriggerRedemption mIrTriggerRedemption;  // 발행사가 발행원금을 특정일에 특정조건이 충족된 경우에 지불하도록 상품 구조화되었을경우에 입력하는 파라미터
		
		public M_IrNoteCondFlterGrHwTree() 
		{
            m_iMsgNum = 3763;
            m_sMsgName = "M_IrNoteCondFlterGrHwTree";		
		}
		public override void Load(CMsg p_pMsg)
		{			
			// With a null input, the method returns before the message number is checked.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Load always replaces all five groups, so values from an earlier Load do not carry
			// over.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

			mIrCondFloater = new M_IrCondFloater();
			mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));

			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

		}

		/// <summary>
		/// Field numbers here must stay the same as in Load. A mismatch would drop that group when
		/// the message is read back.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			if (mIrEffSensTreeParam != null)
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());

			if (mIrCondFloater != null)
				pMsg.SetValue(4626, mIrCondFloater.ToMsg());

			if (mIrHwTreeParam != null)
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());

			if (mIrNotionalInfo != null)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

			if (mIrTriggerRedemption != null)
				pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());


			return pMsg;
		}
		/// <summary>
		/// Output is wrapped by DumpBegin and DumpEnd, which are keyed to message 3763.
		/// </summary>
		public override String ToString()
		{
			StringBuilder strBuf = DumpBegin(m_iMsgNum,m_sMsgName);

			DumpTag(strBuf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(strBuf, "mIrCondFloater", mIrCondFloater);
			DumpTag(strBuf, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(strBuf, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(strBuf, "mIrTriggerRedemption", mIrTriggerRedemption);


			DumpEnd(strBuf);

			return strBuf.ToString();
		}
   }
}
