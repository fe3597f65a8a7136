/*
 * Converts message 3720 to and from four groups: tree sensitivity settings, floater terms, HW tree
 * parameters and notional. It uses the same field numbers as the cancelable tree note, without the
 * cancelable group.
 */
using System;
using System.Text;

namespace talvelio {
   public class M_IrNoteFlterHwTree : CMsgBase  {
		  public M_IrEffSensTreeParam mIrEffSensTreeParam;  // 쓰루풋 민감도 계산을 위한 트리 구성을 위한 파라메터 @option
		  public M_IrFloater mIrFloater;  // 기준금리+스프레드 지급형 상품속성을 입력하기 위한 파라미터 그룹
		  public M_IrHwTreeParam mIrHwTreeParam;  // HW모델을 이용한 트리 가격산출모델을 이용하여 가격을 산출하기 위한 파라미터 정보
		  public M_IrNotionalInfo mIrNotionalInfo;  // 상품에 적용되는 원금(명목금액)에 관한 정보
		
		public M_IrNoteFlterHwTree() 
		{
            m_iMsgNum = 3720;
            m_sMsgName = "M_IrNoteFlterHwTree";		
		}
		/// <summary>
		/// Returns at once on null. Otherwise each of the four fields is replaced by a new, loaded
		/// instance.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{			
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

			mIrFloater = new M_IrFloater();
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));

			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// Only non-null groups are written, under the numbers Load reads them from.
			if (mIrEffSensTreeParam != null)
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());

			if (mIrFloater != null)
				pMsg.SetValue(4649, mIrFloater.ToMsg());

			if (mIrHwTreeParam != null)
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());

			if (mIrNotionalInfo != null)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());


			return pMsg;
		}
		public override String ToString()
		{
			StringBuilder strBuf = DumpBegin(m_iMsgNum,m_sMsgName);

			// The dump lists all four groups in declaration order.
			DumpTag(strBuf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(strBuf, "mIrFloater", mIrFloater);
			DumpTag(strBuf, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(strBuf, "mIrNotionalInfo", mIrNotionalInfo);


			DumpEnd(strBuf);

			return strBuf.ToString();
		}
   }
}
