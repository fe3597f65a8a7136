/*
 * Maps message 3905 onto six sub-message fields, using tree-based parameter blocks under 4600 and
 * 4661, and a trigger-switching part under 4697. Load decodes them from a CMsg by tag, ToMsg
 * encodes the non-null ones back under the same tags, and ToString lists them. The constructor's
 * message number is the common reference for Load's check and ToMsg's output.
 */
using System.Text;


namespace talvelio
{
    public class M_IrSwapFlterGsHwTree : CMsgBase
    {
        // Constructor
        public M_IrSwapFlterGsHwTree()
        {
            m_iMsgNum = 3905;
            m_sMsgName = "M_IrSwapFlterGsHwTree";
        }

        // Load
        public override void Load(CMsg p_pMsg)
        {
            // Nothing happens on null input, so existing fields stay as they are.
            if (p_pMsg == null)
            {
                return;
            }

            // The number check runs before the first field is rebuilt.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Fresh objects replace old ones on every call, and each loads from its tag's
            // sub-message.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrFloater = new M_IrFloater();
            mIrFloater.Load(p_pMsg.GetMsgVal(4649));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTriggerSwitching = new M_IrTriggerSwitching();
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

        }

        // ToMsg
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // A null field is left out instead of being encoded. For example, setting only
            // mIrHwTreeParam yields a CMsg numbered 3905 holding just tag 4661.
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrFloater != null)
            {
                pMsg.SetValue(4649, mIrFloater.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrTriggerSwitching != null)
            {
                pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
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
            // Field order in the dump mirrors ToMsg, and null fields are still passed to DumpTag.
            StringBuilder sb = DumpBegin((int)m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrFloater", mIrFloater);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTriggerSwitching", mIrTriggerSwitching);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);
            return sb.ToString();
        }
        // member variables
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrFloater mIrFloater;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerSwitching mIrTriggerSwitching;
        public M_IrVanillaB mIrVanillaB;
    }
}
