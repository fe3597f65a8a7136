/*
 * Maps message 3894 onto a nullable flag and five sub-messages, two of which are separate
 * M_IrVanilla objects under tags 4698 and 4699. Load reads them from a CMsg, ToMsg writes them
 * back, and ToString dumps them in the same order. The flag is handled differently from the
 * objects: it is read as a value and is always written.
 */
using System.Text;


namespace talvelio
{
    public class M_IrSwapBasis : CMsgBase
    {
        // Constructor
        public M_IrSwapBasis()
        {
            m_iMsgNum = 3894;
            m_sMsgName = "M_IrSwapBasis";
        }

        // Load
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves the flag and all five objects as they were.
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // The field is bool?, so besides true and false it can hold null, its value before any
            // Load.
            bDiffSensYN = p_pMsg.GetBoolVal(4595);
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrParam = new M_IrParam();
            mIrParam.Load(p_pMsg.GetMsgVal(4644));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrVanilla = new M_IrVanilla();
            mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
            // A second, independent instance is loaded from tag 4699. Sharing the type does not
            // share state with mIrVanilla.
            mIrVanilla2 = new M_IrVanilla();
            mIrVanilla2.Load(p_pMsg.GetMsgVal(4699));

        }

        // ToMsg
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Unlike the sub-messages, the flag is written with no null test, so tag 4595 is set
            // even when bDiffSensYN is still null.
            pMsg.SetValue(4595, bDiffSensYN);
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrParam != null)
            {
                pMsg.SetValue(4644, mIrParam.ToMsg());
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

            DumpTag(sb, "bDiffSensYN", bDiffSensYN);
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrParam", mIrParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanilla", mIrVanilla);
            DumpTag(sb, "mIrVanilla2", mIrVanilla2);

            DumpEnd(sb);
            return sb.ToString();
        }
        // member variables
        public bool? bDiffSensYN = null;
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrParam mIrParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVanilla mIrVanilla;
        public M_IrVanilla mIrVanilla2;
    }
}
