/*
 * Bundles five nested objects into a CMsg with message number 3830, under tags 4600, 4648, 4661,
 * 4675 and 4688. The M_IrFlipSwitching under 4648 is itself a full message with scalars, a nested
 * coupon and a repeated tag. Load rebuilds all five from their sub-messages, ToMsg writes back the
 * non-null ones, and ToString dumps them in tag order.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrNoteSglRAccrFlterFsHwTree : CMsgBase
	{
    	public M_IrEffSensTreeParam mIrEffSensTreeParam;
    	public M_IrFlipSwitching mIrFlipSwitching;
    	public M_IrHwTreeParam mIrHwTreeParam;
    	public M_IrNotionalInfo mIrNotionalInfo;
    	public M_IrSingleAccrFloater mIrSingleAccrFloater;
	
		public M_IrNoteSglRAccrFlterFsHwTree()
		{
			m_iMsgNum = 3830;
			m_sMsgName = "M_IrNoteSglRAccrFlterFsHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message returns at once and leaves every nested reference in place.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			
			// M_IrFlipSwitching.Load returns immediately on null. So if GetMsgVal gives null for
			// 4648, the new object keeps every field at null.
			mIrFlipSwitching = new M_IrFlipSwitching();
			mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			
			// The single-accrual floater comes from tag 4688, the highest tag here, and is read
			// last.
			mIrSingleAccrFloater = new M_IrSingleAccrFloater();
			mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			
			if (this.mIrEffSensTreeParam != null) {
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}

			// When present, mIrFlipSwitching.ToMsg builds its 3683 message, including its coupon
			// under 4702 and one 5146 entry per period number. That whole message is stored under
			// 4648.
			if (this.mIrFlipSwitching != null) {
				pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
			}

			if (this.mIrHwTreeParam != null) {
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}

			if (this.mIrNotionalInfo != null) {
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if (this.mIrSingleAccrFloater != null) {
				pMsg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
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
            CMsgBase.DumpTag(pStr, "mIrSingleAccrFloater", this.mIrSingleAccrFloater);

			CMsgBase.DumpEnd(pStr);

			return pStr.ToString();
		}


	}
}
