/*
 * Converts between a CMsg numbered 3798 and five typed sub-objects, each held as a child message
 * under its own key. Load checks the message number, then replaces each sub-object with a new
 * instance filled from its key. ToMsg emits a new CMsg containing only the non-null fields, and
 * ToString dumps them in the same order. Unlike the averaging types here, the second field is
 * M_IrAvgVolatility under key 4620.
 */
using System.Text;
using System.Windows;

namespace talvelio
{
    public class M_IrNoteAvgVolFlterGsHwTree : CMsgBase
    {
        // Property
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrAvgVolatility mIrAvgVolatility;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerSwitching mIrTriggerSwitching;

		public M_IrNoteAvgVolFlterGsHwTree()
		{
			// Load compares this number with the incoming message's own number before reading any
			// field.
			m_iMsgNum = 3798;
			m_sMsgName = "M_IrNoteAvgVolFlterGsHwTree";
		}

		//////////////////////////////////////////////////////////////////////
		// CMsg <==> C#
		//////////////////////////////////////////////////////////////////////

		public override void Load(CMsg p_pMsg)
		{
			// Returning early on null keeps the previously loaded sub-objects in place.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// After any non-null Load all five fields hold new objects, so ToMsg on a loaded
			// instance writes every key.
			this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

			this.mIrAvgVolatility = new M_IrAvgVolatility();
			this.mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));

			this.mIrHwTreeParam = new M_IrHwTreeParam();
			this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			this.mIrTriggerSwitching = new M_IrTriggerSwitching();
			this.mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
		}

		public override CMsg ToMsg()
		{
			CMsg pmsg = new CMsg(m_iMsgNum);

			// Each key written here must equal the key read for the same field in Load, or that
			// field is lost on a round trip.
			if (this.mIrEffSensTreeParam != null)
				pmsg.SetValue(4600, this.mIrEffSensTreeParam.ToMsg());

			if (this.mIrAvgVolatility != null)
				pmsg.SetValue(4620, this.mIrAvgVolatility.ToMsg());

			if (this.mIrHwTreeParam != null)
				pmsg.SetValue(4661, this.mIrHwTreeParam.ToMsg());

			if (this.mIrNotionalInfo != null)
				pmsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());

			if (this.mIrTriggerSwitching != null)
				pmsg.SetValue(4697, this.mIrTriggerSwitching.ToMsg());

 			return pmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

 			CMsgBase.DumpTag(sb, "mIrEffSensTreeParam", this.mIrEffSensTreeParam);
 			CMsgBase.DumpTag(sb, "mIrAvgVolatility", this.mIrAvgVolatility);
 			CMsgBase.DumpTag(sb, "mIrHwTreeParam", this.mIrHwTreeParam);
 			CMsgBase.DumpTag(sb, "mIrNotionalInfo", this.mIrNotionalInfo);
 			CMsgBase.DumpTag(sb, "mIrTriggerSwitching", this.mIrTriggerSwitching);

			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
    }
}
