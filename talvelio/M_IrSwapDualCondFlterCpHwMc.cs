/*
 * Converts message 3954 to and from six sub-message fields, among them a cancelable part, a
 * dual-condition floater and a VanillaB part. Load reads each field from its tag in a CMsg, ToMsg
 * writes the non-null ones under the same tags, and ToString lists all six in matching order. The
 * message number from the constructor ties Load's check and ToMsg's output together.
 */
using System.Text;


namespace talvelio
{
    public class M_IrSwapDualCondFlterCpHwMc : CMsgBase
    {
        // Constructor
        public M_IrSwapDualCondFlterCpHwMc()
        {
            m_iMsgNum = 3954;
            m_sMsgName = "M_IrSwapDualCondFlterCpHwMc";
        }

        // Load
        public override void Load(CMsg p_pMsg)
        {
            // Null input leaves the six fields unchanged, so they stay null on a fresh instance.
            if (p_pMsg == null)
            {
                return;
            }

            // This happens before any field is replaced, so a message whose number differs from
            // 3954 reaches CheckMsgNum with the old state still intact.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each call creates six new objects, dropping any earlier ones. Each object then loads
            // from the sub-message under its own tag.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrDualCondFloater = new M_IrDualCondFloater();
            mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

        }

        // ToMsg
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Null fields are skipped. If, for example, only mIrHwMcParam and mIrNotionalInfo are
            // set, the result holds tags 4658 and 4675 under number 3954.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                pMsg.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrDualCondFloater != null)
            {
                pMsg.SetValue(4641, mIrDualCondFloater.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return pMsg;
        }

        // Dump
        public override string ToString()
        {
            // The dump order follows ToMsg, so a dumped message reads in the same field order as
            // its encoding.
            StringBuilder sb = DumpBegin((int)m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrDualCondFloater", mIrDualCondFloater);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);
            return sb.ToString();
        }
        // member variables
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCancelable mIrCancelable;
        public M_IrDualCondFloater mIrDualCondFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVanillaB mIrVanillaB;
    }
}
