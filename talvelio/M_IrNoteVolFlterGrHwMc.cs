/*
 * Converts message 3788 to and from five groups for a note priced by HW Monte Carlo: simulation
 * sensitivity settings, Monte Carlo parameters, notional, trigger redemption and volatility input.
 * Load fills each group from its CMsg field, ToMsg writes the non-null groups back, and ToString
 * dumps them.
 */
using System;
using System.Text;

namespace talvelio {
   public class M_IrNoteVolFlterGrHwMc : CMsgBase  {
		  public M_IrEffSensMcParam mIrEffSensMcParam;  // 쓰루풋 민감도 계산을 위한 몬테카를로 시뮬레이션 구성을 위한파라메터 @option
		  public M_IrHwMcParam mIrHwMcParam;  // HW모델을 이용한 몬테카를로 가격산출모델을 이용하여 가격을 산출하기 위한 파라미터 정보
		  public M_IrNotionalInfo mIrNotionalInfo;  // 상품에 적용되는 원금(명목금액)에 관한 정보
		  public M_IrTriggerRedemption mIrTriggerRedemption;  // 발행사가 발행원금을 특정일에 특정조건이 충족된 경우에 지불하도록 상품 구조화되었을경우에 입력하는 파라미터
		  public M_IrVolatility mIrVolatility;  // ノートの値決め時に使用するボラティリティの入力に関する情報
		
		public M_IrNoteVolFlterGrHwMc() 
		{
            // Used by Load to check the incoming message number and by ToMsg and DumpBegin as the
            // message identity.
            m_iMsgNum = 3788;
            m_sMsgName = "M_IrNoteVolFlterGrHwMc";		
		}
		public override void Load(CMsg p_pMsg)
		{			
			// A null message leaves the fields unchanged. Otherwise each group, trigger redemption
			// included, is rebuilt from its own field, so earlier contents are dropped.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

			mIrVolatility = new M_IrVolatility();
			mIrVolatility.Load(p_pMsg.GetMsgVal(4704));

		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// The Monte Carlo sensitivity group sits in field 4599, not the 4600 the tree notes
			// use. Only non-null groups are written.
			if (mIrEffSensMcParam != null)
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());

			if (mIrHwMcParam != null)
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());

			if (mIrNotionalInfo != null)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

			if (mIrTriggerRedemption != null)
				pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());

			if (mIrVolatility != null)
				pMsg.SetValue(4704, mIrVolatility.ToMsg());


			return pMsg;
		}
		public override String ToString()
		{
			StringBuilder strBuf = DumpBegin(m_iMsgNum,m_sMsgName);

			// Dumps each group by name, in declaration order.
			DumpTag(strBuf, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(strBuf, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(strBuf, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(strBuf, "mIrTriggerRedemption", mIrTriggerRedemption);
			DumpTag(strBuf, "mIrVolatility", mIrVolatility);


			DumpEnd(strBuf);

			return strBuf.ToString();
		}
   }
}
