/*
 * Converts between a CMsg numbered 3744 and five typed sub-objects. Load verifies the number, then
 * fills each sub-object from the child message under its key. ToMsg rebuilds a new CMsg from
 * whichever sub-objects are non-null, using the same keys. ToString prints the fields through the
 * shared dump helpers. Keys 4617 and 4675 carry the same field types as in the other message types
 * here.
 */
using System.Text;
using System.Windows;

namespace talvelio
{
    public class M_IrNoteAvgFlterGsHwMc : CMsgBase
    {
        // Property
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrAvg mIrAvg;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerSwitching mIrTriggerSwitching;

		public M_IrNoteAvgFlterGsHwMc()
		{
			m_iMsgNum = 3744;
			m_sMsgName = "M_IrNoteAvgFlterGsHwMc";
		}

		//////////////////////////////////////////////////////////////////////
		// CMsg <==> C#
		//////////////////////////////////////////////////////////////////////

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Every Load replaces the sub-objects with new instances, so references taken to the
			// old ones no longer follow this message.
			this.mIrEffSensMcParam = new M_IrEffSensMcParam();
			this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

			this.mIrAvg = new M_IrAvg();
			this.mIrAvg.Load(p_pMsg.GetMsgVal(4617));

			this.mIrHwMcParam = new M_IrHwMcParam();
			this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			this.mIrTriggerSwitching = new M_IrTriggerSwitching();
			this.mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
		}

		public override CMsg ToMsg()
		{
			// ToMsg always starts from an empty CMsg, so its output depends only on the current
			// fields and never on a message loaded earlier.
			CMsg pmsg = new CMsg(m_iMsgNum);

			if (this.mIrEffSensMcParam != null)
				pmsg.SetValue(4599, this.mIrEffSensMcParam.ToMsg());

			if (this.mIrAvg != null)
				pmsg.SetValue(4617, this.mIrAvg.ToMsg());

			if (this.mIrHwMcParam != null)
				pmsg.SetValue(4658, this.mIrHwMcParam.ToMsg());

			if (this.mIrNotionalInfo != null)
				pmsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());

			if (this.mIrTriggerSwitching != null)
				pmsg.SetValue(4697, this.mIrTriggerSwitching.ToMsg());

 			return pmsg;
		}

		public override string ToString()
		{
			// Fields print in the same order ToMsg writes them, and DumpTag is also handed the
			// fields that are null.
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

 			CMsgBase.DumpTag(sb, "mIrEffSensMcParam", this.mIrEffSensMcParam);
 			CMsgBase.DumpTag(sb, "mIrAvg", this.mIrAvg);
 			CMsgBase.DumpTag(sb, "mIrHwMcParam", this.mIrHwMcParam);
 			CMsgBase.DumpTag(sb, "mIrNotionalInfo", this.mIrNotionalInfo);
 			CMsgBase.DumpTag(sb, "mIrTriggerSwitching", this.mIrTriggerSwitching);

			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
    }
}
