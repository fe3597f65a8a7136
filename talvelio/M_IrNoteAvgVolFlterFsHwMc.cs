/*
 * Maps a message numbered 3802 to five nested parameter groups and back. Load reads each group
 * from its own field of an incoming CMsg, ToMsg writes the groups that are set into a new CMsg
 * under the same field numbers, and ToString dumps them. Field numbers in Load and ToMsg must stay
 * paired, or a round trip loses or misplaces a group.
 */
using System;
using System.Text;

namespace talvelio {
   public class M_IrNoteAvgVolFlterFsHwMc : CMsgBase  {
		  public M_IrEffSensMcParam mIrEffSensMcParam;  // 쓰루풋 민감도 계산을 위한 몬테카를로 시뮬레이션 구성을 위한파라메터 @option
		  public M_IrAvgVolatility mIrAvgVolatility;  // 변동성지수형 상품에서 변동성 입력을 위한 파라미터 그룹
		  public M_IrFlipSwitching mIrFlipSwitching;  // 전환이 가능한 형태의 상품속성을 입력하기 위한 파라미터 그룹
		  public M_IrHwMcParam mIrHwMcParam;  // HW모델을 이용한 몬테카를로 가격산출모델을 이용하여 가격을 산출하기 위한 파라미터 정보
		  public M_IrNotionalInfo mIrNotionalInfo;  // 상품에 적용되는 원금(명목금액)에 관한 정보
		
		public M_IrNoteAvgVolFlterFsHwMc() 
		{
            // This number is checked against incoming messages in Load and stamped on the CMsg
            // built by ToMsg and on the dump header.
            m_iMsgNum = 3802;
            m_sMsgName = "M_IrNoteAvgVolFlterFsHwMc";		
		}
		public override void Load(CMsg p_pMsg)
		{			
			// A null message leaves every field as it was. Otherwise each group is replaced by a
			// new instance before its Load runs, so a Load that returns normally leaves no group
			// field null.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

			mIrAvgVolatility = new M_IrAvgVolatility();
			mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));

			mIrFlipSwitching = new M_IrFlipSwitching();
			mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));

			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// Null groups are skipped, so after a normal Load all five are written; only a field
			// cleared by the caller is left out.
			if (mIrEffSensMcParam != null)
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());

			if (mIrAvgVolatility != null)
				pMsg.SetValue(4620, mIrAvgVolatility.ToMsg());

			if (mIrFlipSwitching != null)
				pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());

			if (mIrHwMcParam != null)
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());

			if (mIrNotionalInfo != null)
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());


			return pMsg;
		}
		public override String ToString()
		{
			StringBuilder strBuf = DumpBegin(m_iMsgNum,m_sMsgName);

			DumpTag(strBuf, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(strBuf, "mIrAvgVolatility", mIrAvgVolatility);
			DumpTag(strBuf, "mIrFlipSwitching", mIrFlipSwitching);
			DumpTag(strBuf, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(strBuf, "mIrNotionalInfo", mIrNotionalInfo);


			DumpEnd(strBuf);

			return strBuf.ToString();
		}
   }
}
