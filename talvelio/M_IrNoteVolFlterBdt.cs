/*
 * Converts between a CMsg numbered 3781 and four typed sub-objects, each held as a child message
 * under its own key. Load checks the number and rebuilds every field from its key. ToMsg writes
 * back the non-null fields under the same keys, and ToString dumps them. The notional field uses
 * key 4675, as in the other message types here.
 */
using System.Text;
using System.Windows;

namespace talvelio
{
    public class M_IrNoteVolFlterBdt : CMsgBase
    {
        // Property
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrBdtParam mIrBdtParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVolatility mIrVolatility;

		public M_IrNoteVolFlterBdt()
		{
			m_iMsgNum = 3781;
			m_sMsgName = "M_IrNoteVolFlterBdt";
		}

		//////////////////////////////////////////////////////////////////////
		// CMsg <==> C#
		//////////////////////////////////////////////////////////////////////

		public override void Load(CMsg p_pMsg)
		{
			// A null message is ignored, and the current fields stay as they are.
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each field is replaced with a new instance whether or not its key is present, so no
			// field is null after Load.
			this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

			this.mIrBdtParam = new M_IrBdtParam();
			this.mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));

			this.mIrNotionalInfo = new M_IrNotionalInfo();
			this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			this.mIrVolatility = new M_IrVolatility();
			this.mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
		}

		public override CMsg ToMsg()
		{
			CMsg pmsg = new CMsg(m_iMsgNum);

			// Null fields are skipped, so a partly filled instance yields a message with fewer
			// keys.
			if (this.mIrEffSensTreeParam != null)
				pmsg.SetValue(4600, this.mIrEffSensTreeParam.ToMsg());

			if (this.mIrBdtParam != null)
				pmsg.SetValue(4623, this.mIrBdtParam.ToMsg());

			if (this.mIrNotionalInfo != null)
				pmsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());

			if (this.mIrVolatility != null)
				pmsg.SetValue(4704, this.mIrVolatility.ToMsg());

 			return pmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

 			// The dump order follows declaration order, and this is also the order ToMsg writes
 			// in.
 			CMsgBase.DumpTag(sb, "mIrEffSensTreeParam", this.mIrEffSensTreeParam);
 			CMsgBase.DumpTag(sb, "mIrBdtParam", this.mIrBdtParam);
 			CMsgBase.DumpTag(sb, "mIrNotionalInfo", this.mIrNotionalInfo);
 			CMsgBase.DumpTag(sb, "mIrVolatility", this.mIrVolatility);

			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
    }
}
