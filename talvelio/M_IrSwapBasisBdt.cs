/*
 * Maps message 3897 onto five sub-message fields: a tree parameter block, a BDT parameter block
 * under 4623, notional info, and two M_IrVanilla objects under 4698 and 4699. Load reads each
 * field by tag, ToMsg writes back the fields that are set, and ToString dumps them in that order.
 * Unlike M_IrSwapBasis, this message has no flag and uses tag 4623 instead of 4644.
 */
using System.Text;


namespace talvelio
{
    public class M_IrSwapBasisBdt : CMsgBase
    {
        // Constructor
        public M_IrSwapBasisBdt()
        {
            m_iMsgNum = 3897;
            m_sMsgName = "M_IrSwapBasisBdt";
        }

        // Load
        public override void Load(CMsg p_pMsg)
        {
            // Returns at once on null, keeping the current fields.
            if (p_pMsg == null)
            {
                return;
            }

            // The expected number is passed to CheckMsgNum before any of the fields are rebuilt.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrBdtParam = new M_IrBdtParam();
            mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // Tags 4698 and 4699 each get their own M_IrVanilla, so the two objects load and
            // serialize independently.
            mIrVanilla = new M_IrVanilla();
            mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
            mIrVanilla2 = new M_IrVanilla();
            mIrVanilla2.Load(p_pMsg.GetMsgVal(4699));

        }

        // ToMsg
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // A null field adds no tag. A default instance therefore produces a CMsg numbered 3897
            // with no values.
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrBdtParam != null)
            {
                pMsg.SetValue(4623, mIrBdtParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrVanilla != null)
            {
                pMsg.SetValue(4698, mIrVanilla.ToMsg());
            }
            if (mIrVanilla2 != null)
            {
                pMsg.SetValue(4699, mIrVanilla2.ToMsg());
            }

            return pMsg;
        }

        // Dump
        public override string ToString()
        {
            StringBuilder sb = DumpBegin((int)m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrBdtParam", mIrBdtParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanilla", mIrVanilla);
            DumpTag(sb, "mIrVanilla2", mIrVanilla2);

            DumpEnd(sb);
            return sb.ToString();
        }
        // member variables
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrBdtParam mIrBdtParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        /// <summary>
        /// The two fields share a type but are told apart only by their tags, 4698 and 4699, in
        /// Load and ToMsg.
        /// </summary>
        public M_IrVanilla mIrVanilla;
        public M_IrVanilla mIrVanilla2;
    }
}
