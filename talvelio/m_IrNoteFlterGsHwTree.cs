/*
 * Carries five sub-messages under message 3727 between a CMsg and typed members. Load creates each
 * member and loads it from its tag, ToMsg nests every non-null member's message under the same
 * tag, and ToString dumps them. All three follow one order.
 */
using System.Collections.Concurrent;
using System.Text;

namespace talvelio
{
    public class M_IrNoteFlterGsHwTree : CMsgBase
    {
        /// <summary>
        /// This member set matches message 3732, except that the types under tags 4600 and 4661
        /// stand where 3732 has tags 4599 and 4658.
        /// </summary>
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrFloater mIrFloater;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerSwitching mIrTriggerSwitching;
        public M_IrNoteFlterGsHwTree()
        {
            m_iMsgNum = 3727;
            m_sMsgName = "M_IrNoteFlterGsHwTree";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Each member is replaced before its Load runs, so none is null afterwards and values
            // from a previous message never carry over.
            this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            this.mIrFloater = new M_IrFloater();
            this.mIrFloater.Load(p_pMsg.GetMsgVal(4649));
            this.mIrHwTreeParam = new M_IrHwTreeParam();
            this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            this.mIrTriggerSwitching = new M_IrTriggerSwitching();
            this.mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
        }
        public override CMsg ToMsg()
        {
            // Null members are skipped, since calling ToMsg on them would throw. A skipped tag is
            // then absent from the output, and a later Load of that output builds a fresh member
            // for it.
            CMsg oMsg = new CMsg(this.m_iMsgNum);
            if (this.mIrEffSensTreeParam != null)
            {
                oMsg.SetValue(4600, this.mIrEffSensTreeParam.ToMsg());
            }
            if (this.mIrFloater != null)
            {
                oMsg.SetValue(4649, this.mIrFloater.ToMsg());
            }
            if (this.mIrHwTreeParam != null)
            {
                oMsg.SetValue(4661, this.mIrHwTreeParam.ToMsg());
            }
            if (this.mIrNotionalInfo != null)
            {
                oMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            }
            if (this.mIrTriggerSwitching != null)
            {
                oMsg.SetValue(4697, this.mIrTriggerSwitching.ToMsg());
            }
            return oMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", this.mIrEffSensTreeParam);
            DumpTag(sb, "mIrFloater", this.mIrFloater);
            DumpTag(sb, "mIrHwTreeParam", this.mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", this.mIrNotionalInfo);
            DumpTag(sb, "mIrTriggerSwitching", this.mIrTriggerSwitching);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
