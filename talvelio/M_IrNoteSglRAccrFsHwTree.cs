/*
 * Bundles five nested objects into a CMsg with message number 3818, under tags 4600, 4648, 4661,
 * 4675 and 4685. It has the same layout as M_IrNoteSglRAccrFlterFsHwTree except that an
 * M_IrSingleAccrFixed under 4685 takes the place of the floater under 4688. Load rebuilds each
 * from its sub-message, ToMsg writes the non-null ones, and ToString dumps them in tag order.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrNoteSglRAccrFsHwTree : CMsgBase
	{
    	public M_IrEffSensTreeParam mIrEffSensTreeParam;
    	public M_IrFlipSwitching mIrFlipSwitching;
    	public M_IrHwTreeParam mIrHwTreeParam;
    	public M_IrNotionalInfo mIrNotionalInfo;
    	public M_IrSingleAccrFixed mIrSingleAccrFixed;
	
		public M_IrNoteSglRAccrFsHwTree()
		{
			m_iMsgNum = 3818;
			m_sMsgName = "M_IrNoteSglRAccrFsHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves all five nested references untouched.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			
			// The nested M_IrFlipSwitching handles its own number check against 3683. If its
			// sub-message is null, it is left with all fields null.
			mIrFlipSwitching = new M_IrFlipSwitching();
			mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			
			// M_IrSingleAccrFixed under tag 4685 is read last and is the only member whose type
			// and tag differ from the floater-based layout.
			mIrSingleAccrFixed = new M_IrSingleAccrFixed();
			mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			
			if (this.mIrEffSensTreeParam != null) {
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}

			// The flip switching part is written as a whole sub-message. A null member drops tag
			// 4648 entirely rather than writing an empty record.
			if (this.mIrFlipSwitching != null) {
				pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
			}

			if (this.mIrHwTreeParam != null) {
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}

			if (this.mIrNotionalInfo != null) {
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if (this.mIrSingleAccrFixed != null) {
				pMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
			}

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder pStr = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			
            CMsgBase.DumpTag(pStr, "mIrEffSensTreeParam", this.mIrEffSensTreeParam);
            CMsgBase.DumpTag(pStr, "mIrFlipSwitching", this.mIrFlipSwitching);
            CMsgBase.DumpTag(pStr, "mIrHwTreeParam", this.mIrHwTreeParam);
            CMsgBase.DumpTag(pStr, "mIrNotionalInfo", this.mIrNotionalInfo);
            CMsgBase.DumpTag(pStr, "mIrSingleAccrFixed", this.mIrSingleAccrFixed);

			CMsgBase.DumpEnd(pStr);

			return pStr.ToString();
		}


	}
}
