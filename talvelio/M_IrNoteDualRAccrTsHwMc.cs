/*
 * Carries the same four nested objects and tags as M_IrNoteDualRAccrHwMc, plus an
 * M_IrTargetSwitching under tag 4694, in a CMsg with message number 3856. Load rebuilds all five
 * from their sub-messages. ToMsg writes back the non-null ones in ascending tag order, and
 * ToString dumps them in the same order.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrNoteDualRAccrTsHwMc : CMsgBase
	{
    	public M_IrEffSensMcParam mIrEffSensMcParam;
    	public M_IrDualAccrFixed mIrDualAccrFixed;
    	public M_IrHwMcParam mIrHwMcParam;
    	public M_IrNotionalInfo mIrNotionalInfo;
    	public M_IrTargetSwitching mIrTargetSwitching;
	
		public M_IrNoteDualRAccrTsHwMc()
		{
			// Message number 3856 is what tells this layout apart from the four-member one. Load
			// passes it to CheckMsgNum together with the incoming number.
			m_iMsgNum = 3856;
			m_sMsgName = "M_IrNoteDualRAccrTsHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves all five nested references as they were.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			
			mIrDualAccrFixed = new M_IrDualAccrFixed();
			mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
			
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			
			// Tag 4694 is read last, after the notional info, matching the ascending tag order
			// used in ToMsg.
			mIrTargetSwitching = new M_IrTargetSwitching();
			mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			
			if (this.mIrEffSensMcParam != null) {
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}

			if (this.mIrDualAccrFixed != null) {
				pMsg.SetValue(4635, mIrDualAccrFixed.ToMsg());
			}

			if (this.mIrHwMcParam != null) {
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}

			if (this.mIrNotionalInfo != null) {
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			// A null mIrTargetSwitching leaves tag 4694 out. A later Load of that message still
			// creates an M_IrTargetSwitching and passes it whatever GetMsgVal returns for the
			// missing tag.
			if (this.mIrTargetSwitching != null) {
				pMsg.SetValue(4694, mIrTargetSwitching.ToMsg());
			}

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder pStr = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			
            CMsgBase.DumpTag(pStr, "mIrEffSensMcParam", this.mIrEffSensMcParam);
            CMsgBase.DumpTag(pStr, "mIrDualAccrFixed", this.mIrDualAccrFixed);
            CMsgBase.DumpTag(pStr, "mIrHwMcParam", this.mIrHwMcParam);
            CMsgBase.DumpTag(pStr, "mIrNotionalInfo", this.mIrNotionalInfo);
            CMsgBase.DumpTag(pStr, "mIrTargetSwitching", this.mIrTargetSwitching);

			CMsgBase.DumpEnd(pStr);

			return pStr.ToString();
		}


	}
}
