using System;
using System.Text;

namespace talvelio {
   /// <summary>
   /// Message 3751. It shares field numbers 4599, 4658, 4675 and 4696 with the other notes, so
   /// nested groups are read the same way across note types.
   /// </summary>
   public class M_IrNoteHighFlterGrHwMc : CMsgBase  {
		  public M_IrEffSensMcParam mIrEffSensMcParam;  // 쓰루풋 민감도 계산을 위한 몬테카를로 시뮬레이션 구성을 위한파라메터 @option
		  public M_IrHighest mIrHighest;  // 최대 프로핏그로스형 상품에서 입력을 위한 파라미터 그룹
		  public M_IrHwMcParam mIrHwMcParam;  // HW모델을 이용한 몬테카를로 가격산출모델을 이용하여 가격을 산출하기 위한 파라미터 정보
		  public M_IrNotionalInfo mIrNotionalInfo;  // 상품에 적용되는 원금(명목금액)에 관한 정보
		  public M_IrTriggerRedemption mIrTriggerRedemption;  // 발행사가 발행원금을 특정일에 특정조건이 충족된 경우에 지불하도록 상품 구조화되었을경우에 입력하는 파라미터
		
		public M_IrNoteHighFlterGrHwMc() 
		{
            m_iMsgNum = 3751;
            m_sMsgName = "M_IrNoteHighFlterGrHwMc";		
		}
		public override void Load(CMsg p_pMsg)
		{			
			// A null message is ignored without any error.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each group is instantiated before its Load call. Nested Load implementations return
			// early on null, so a missing field leaves an empty group.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

			mIrHighest = new M_IrHighest();
			mIrHighest.Load(p_pMsg.GetMsgVal(4655));

			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

		}

		/// <summary>
		/// Only non-null groups are written. Groups created by Load are always non-null, so a
		/// loaded object writes all five fields back.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			if (mIrEffSensMcParam != null)
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());

			if (mIrHighest != null)
				pMsg.SetValue(4655, mIrHighest.ToMsg());

			if (mIrHwMcParam != null)
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());

			if (mIrNotionalInfo != null)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

			if (mIrTriggerRedemption != null)
				pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());


			return pMsg;
		}
		/// <summary>
		/// The dump order follows the field declarations.
		/// </summary>
		public override String ToString()
		{
			StringBuilder strBuf = DumpBegin(m_iMsgNum,m_sMsgName);

			DumpTag(strBuf, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(strBuf, "mIrHighest", mIrHighest);
			DumpTag(strBuf, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(strBuf, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(strBuf, "mIrTriggerRedemption", mIrTriggerRedemption);


			DumpEnd(strBuf);

			return strBuf.ToString();
		}
   }
}
