/*
 * Bundles four nested objects into a CMsg with message number 3846, under tags 4599, 4635, 4658
 * and 4675. Load replaces each nested object with a new one loaded from its sub-message. ToMsg
 * writes back only the non-null ones, and ToString dumps all four in the same order.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrNoteDualRAccrHwMc : CMsgBase
	{
    	public M_IrEffSensMcParam mIrEffSensMcParam;
    	public M_IrDualAccrFixed mIrDualAccrFixed;
    	public M_IrHwMcParam mIrHwMcParam;
    	public M_IrNotionalInfo mIrNotionalInfo;
	
		public M_IrNoteDualRAccrHwMc()
		{
			m_iMsgNum = 3846;
			m_sMsgName = "M_IrNoteDualRAccrHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message returns at once and keeps the existing nested objects.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

			// A new object is created even when its tag yields nothing; what it then holds depends
			// on its own Load.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			
			mIrDualAccrFixed = new M_IrDualAccrFixed();
			mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
			
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			
			// Because null members are skipped, a freshly constructed instance produces a message
			// that carries only its number.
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

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder pStr = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			
            CMsgBase.DumpTag(pStr, "mIrEffSensMcParam", this.mIrEffSensMcParam);
            CMsgBase.DumpTag(pStr, "mIrDualAccrFixed", this.mIrDualAccrFixed);
            CMsgBase.DumpTag(pStr, "mIrHwMcParam", this.mIrHwMcParam);
            CMsgBase.DumpTag(pStr, "mIrNotionalInfo", this.mIrNotionalInfo);

			CMsgBase.DumpEnd(pStr);

			return pStr.ToString();
		}


	}
}
