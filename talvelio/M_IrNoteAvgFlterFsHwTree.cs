/*
 * Maps one composite message to five typed sub-objects and back. Load checks the message number,
 * then builds each sub-object from the child message stored under its key. ToMsg writes each
 * non-null sub-object back under the same key, and ToString dumps them in that order. The keys
 * used in Load and ToMsg must match pairwise, or a round trip silently drops a field.
 */
using System.Text;
using System.Windows;

namespace talvelio
{
    public class M_IrNoteAvgFlterFsHwTree : CMsgBase
    {
        // Property
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrAvg mIrAvg;
        public M_IrFlipSwitching mIrFlipSwitching;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;

		public M_IrNoteAvgFlterFsHwTree()
		{
			// This number is stamped on every CMsg that ToMsg creates and is passed to CheckMsgNum
			// in Load, so it has to stay distinct from the other message types.
			m_iMsgNum = 3738;
			m_sMsgName = "M_IrNoteAvgFlterFsHwTree";
		}

		//////////////////////////////////////////////////////////////////////
		// CMsg <==> C#
		//////////////////////////////////////////////////////////////////////

		public override void Load(CMsg p_pMsg)
		{
			// A null message returns at once and leaves every field as it was.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each field gets a fresh instance whatever GetMsgVal returns, so after a non-null
			// Load none of the five fields is null.
			this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

			this.mIrAvg = new M_IrAvg();
			this.mIrAvg.Load(p_pMsg.GetMsgVal(4617));

			this.mIrFlipSwitching = new M_IrFlipSwitching();
			this.mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));

			this.mIrHwTreeParam = new M_IrHwTreeParam();
			this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}

		public override CMsg ToMsg()
		{
			CMsg pmsg = new CMsg(m_iMsgNum);

			// A null field is left out of the message entirely rather than written empty.
			if (this.mIrEffSensTreeParam != null)
				pmsg.SetValue(4600, this.mIrEffSensTreeParam.ToMsg());

			if (this.mIrAvg != null)
				pmsg.SetValue(4617, this.mIrAvg.ToMsg());

			if (this.mIrFlipSwitching != null)
				pmsg.SetValue(4648, this.mIrFlipSwitching.ToMsg());

			if (this.mIrHwTreeParam != null)
				pmsg.SetValue(4661, this.mIrHwTreeParam.ToMsg());

			if (this.mIrNotionalInfo != null)
				pmsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());

 			return pmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

 			CMsgBase.DumpTag(sb, "mIrEffSensTreeParam", this.mIrEffSensTreeParam);
 			CMsgBase.DumpTag(sb, "mIrAvg", this.mIrAvg);
 			CMsgBase.DumpTag(sb, "mIrFlipSwitching", this.mIrFlipSwitching);
 			CMsgBase.DumpTag(sb, "mIrHwTreeParam", this.mIrHwTreeParam);
 			CMsgBase.DumpTag(sb, "mIrNotionalInfo", this.mIrNotionalInfo);

			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
    }
}
