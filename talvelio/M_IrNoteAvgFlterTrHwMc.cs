/*
 * Converts between a CMsg numbered 3742 and five typed sub-objects, each stored as a child message
 * under its own key. Its layout matches M_IrNoteAvgFlterGsHwMc except for the fifth field,
 * M_IrTargetRedemption under key 4693, and the message number. Load checks the number before
 * reading children, ToMsg writes back only the non-null fields, and ToString dumps them in
 * declaration order.
 */
using System.Text;
using System.Windows;

namespace talvelio
{
    public class M_IrNoteAvgFlterTrHwMc : CMsgBase
    {
        // Property
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrAvg mIrAvg;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTargetRedemption mIrTargetRedemption;

		public M_IrNoteAvgFlterTrHwMc()
		{
			m_iMsgNum = 3742;
			m_sMsgName = "M_IrNoteAvgFlterTrHwMc";
		}

		//////////////////////////////////////////////////////////////////////
		// CMsg <==> C#
		//////////////////////////////////////////////////////////////////////

		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves the fields untouched rather than clearing them.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Fields are rebuilt with new objects on each Load, so none is null afterwards, even
			// when the message lacks that key.
			this.mIrEffSensMcParam = new M_IrEffSensMcParam();
			this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

			this.mIrAvg = new M_IrAvg();
			this.mIrAvg.Load(p_pMsg.GetMsgVal(4617));

			this.mIrHwMcParam = new M_IrHwMcParam();
			this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			this.mIrTargetRedemption = new M_IrTargetRedemption();
			this.mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
		}

		public override CMsg ToMsg()
		{
			CMsg pmsg = new CMsg(m_iMsgNum);

			// Skipping null fields means a freshly constructed instance produces a CMsg that
			// carries only the message number.
			if (this.mIrEffSensMcParam != null)
				pmsg.SetValue(4599, this.mIrEffSensMcParam.ToMsg());

			if (this.mIrAvg != null)
				pmsg.SetValue(4617, this.mIrAvg.ToMsg());

			if (this.mIrHwMcParam != null)
				pmsg.SetValue(4658, this.mIrHwMcParam.ToMsg());

			if (this.mIrNotionalInfo != null)
				pmsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());

			if (this.mIrTargetRedemption != null)
				pmsg.SetValue(4693, this.mIrTargetRedemption.ToMsg());

 			return pmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

 			// The labels passed to DumpTag are fixed strings, so renaming a field does not change
 			// this output.
 			CMsgBase.DumpTag(sb, "mIrEffSensMcParam", this.mIrEffSensMcParam);
 			CMsgBase.DumpTag(sb, "mIrAvg", this.mIrAvg);
 			CMsgBase.DumpTag(sb, "mIrHwMcParam", this.mIrHwMcParam);
 			CMsgBase.DumpTag(sb, "mIrNotionalInfo", this.mIrNotionalInfo);
 			CMsgBase.DumpTag(sb, "mIrTargetRedemption", this.mIrTargetRedemption);

			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
    }
}
