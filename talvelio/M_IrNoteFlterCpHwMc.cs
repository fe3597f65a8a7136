/*
 * Carries five nested objects in a CMsg with message number 3728, under tags 4599, 4624, 4649,
 * 4658 and 4675. Load replaces each with a new object loaded from its own sub-message. ToMsg
 * writes the non-null ones back in that tag order, and ToString dumps them in the same order.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrNoteFlterCpHwMc : CMsgBase
	{
    	public M_IrEffSensMcParam mIrEffSensMcParam;
    	public M_IrCancelable mIrCancelable;
    	public M_IrFloater mIrFloater;
    	public M_IrHwMcParam mIrHwMcParam;
    	public M_IrNotionalInfo mIrNotionalInfo;
	
		public M_IrNoteFlterCpHwMc()
		{
			m_iMsgNum = 3728;
			m_sMsgName = "M_IrNoteFlterCpHwMc";
		}

		/// <summary>
		/// No scalars are read here. Each nested Load receives only its own sub-message, so the
		/// nested objects never see each other's tags.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns before the number check, leaving the five references
			// unchanged.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			
			// M_IrCancelable under tag 4624 is the only member not found in M_IrNoteFlterHwMc; the
			// other four use the same tags there.
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			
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
			
			if (this.mIrEffSensMcParam != null) {
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}

			// A null nested object adds no tag, so the receiving side gets nothing for that
			// position.
			if (this.mIrCancelable != null) {
				pMsg.SetValue(4624, mIrCancelable.ToMsg());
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
            CMsgBase.DumpTag(pStr, "mIrCancelable", this.mIrCancelable);
            CMsgBase.DumpTag(pStr, "mIrFloater", this.mIrFloater);
            CMsgBase.DumpTag(pStr, "mIrHwMcParam", this.mIrHwMcParam);
            CMsgBase.DumpTag(pStr, "mIrNotionalInfo", this.mIrNotionalInfo);

			CMsgBase.DumpEnd(pStr);

			return pStr.ToString();
		}


	}
}
