/*
 * Bundles five nested objects into one CMsg with message number 3765, each under its own tag from
 * 4600 to 4697. Load creates every nested object anew and hands it the sub-message found under its
 * tag. ToMsg does the reverse and skips any nested object that is null. ToString dumps all five in
 * the same order.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrNoteCondFlterGsHwTree : CMsgBase
	{
    	public M_IrEffSensTreeParam mIrEffSensTreeParam;
    	public M_IrCondFloater mIrCondFloater;
    	public M_IrHwTreeParam mIrHwTreeParam;
    	public M_IrNotionalInfo mIrNotionalInfo;
    	public M_IrTriggerSwitching mIrTriggerSwitching;
	
		public M_IrNoteCondFlterGsHwTree()
		{
			m_iMsgNum = 3765;
			m_sMsgName = "M_IrNoteCondFlterGsHwTree";
		}

		/// <summary>
		/// There are no scalar fields here, and all five nested objects are replaced. References
		/// taken to the old objects before the call therefore no longer belong to this instance.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns before the check, leaving all five references unchanged.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			
			mIrCondFloater = new M_IrCondFloater();
			mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
			
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			
			mIrTriggerSwitching = new M_IrTriggerSwitching();
			mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			
			// Each nested object is written only when it is not null, so a partly built instance
			// yields a message with just the tags it has. For example, if only mIrHwTreeParam is
			// set, the message carries tag 4661 alone.
			if (this.mIrEffSensTreeParam != null) {
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}

			if (this.mIrCondFloater != null) {
				pMsg.SetValue(4626, mIrCondFloater.ToMsg());
			}

			if (this.mIrHwTreeParam != null) {
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}

			if (this.mIrNotionalInfo != null) {
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if (this.mIrTriggerSwitching != null) {
				pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
			}

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder pStr = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			
            CMsgBase.DumpTag(pStr, "mIrEffSensTreeParam", this.mIrEffSensTreeParam);
            CMsgBase.DumpTag(pStr, "mIrCondFloater", this.mIrCondFloater);
            CMsgBase.DumpTag(pStr, "mIrHwTreeParam", this.mIrHwTreeParam);
            CMsgBase.DumpTag(pStr, "mIrNotionalInfo", this.mIrNotionalInfo);
            CMsgBase.DumpTag(pStr, "mIrTriggerSwitching", this.mIrTriggerSwitching);

			CMsgBase.DumpEnd(pStr);

			return pStr.ToString();
		}


	}
}
