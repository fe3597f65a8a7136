/*
 * Bundles four nested objects into a CMsg with message number 3721, under tags 4599, 4649, 4658
 * and 4675. Load rebuilds each from its sub-message, ToMsg writes back the non-null ones, and
 * ToString dumps them in the same tag order.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrNoteFlterHwMc : CMsgBase
	{
    	public M_IrEffSensMcParam mIrEffSensMcParam;
    	public M_IrFloater mIrFloater;
    	public M_IrHwMcParam mIrHwMcParam;
    	public M_IrNotionalInfo mIrNotionalInfo;
	
		public M_IrNoteFlterHwMc()
		{
			m_iMsgNum = 3721;
			m_sMsgName = "M_IrNoteFlterHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message keeps the current nested objects and skips the number check.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

			// Each nested object is recreated before its Load, so nothing from a previous Load
			// carries over into it.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			
			mIrFloater = new M_IrFloater();
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));
			
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			
			// Only non-null nested objects are written, in ascending tag order, so a round trip
			// keeps which members were present.
			if (this.mIrEffSensMcParam != null) {
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}

			if (this.mIrFloater != null) {
				pMsg.SetValue(4649, mIrFloater.ToMsg());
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
            CMsgBase.DumpTag(pStr, "mIrFloater", this.mIrFloater);
            CMsgBase.DumpTag(pStr, "mIrHwMcParam", this.mIrHwMcParam);
            CMsgBase.DumpTag(pStr, "mIrNotionalInfo", this.mIrNotionalInfo);

			CMsgBase.DumpEnd(pStr);

			return pStr.ToString();
		}


	}
}
