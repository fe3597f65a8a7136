/*
 * Wraps five sub-messages under message 3732, moving each between a CMsg tag and a typed member.
 * Load creates the members and loads them from their tags, ToMsg nests each non-null member's own
 * message under the same tag, and ToString dumps them in that order.
 */
using System.Collections.Concurrent;
using System.Text;

namespace talvelio
{
    public class M_IrNoteFlterGsHwMc : CMsgBase
    {
        /// <summary>
        /// Tags 4599, 4649, 4658 and 4675 match message 3730. Only the last member differs: it is
        /// under tag 4697 here and 4693 there.
        /// </summary>
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrFloater mIrFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerSwitching mIrTriggerSwitching;
        public M_IrNoteFlterGsHwMc()
        {
            m_iMsgNum = 3732;
            m_sMsgName = "M_IrNoteFlterGsHwMc";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Members are rebuilt on every Load, so a missing tag yields a fresh instance rather
            // than keeping the old value or leaving null.
            this.mIrEffSensMcParam = new M_IrEffSensMcParam();
            this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            this.mIrFloater = new M_IrFloater();
            this.mIrFloater.Load(p_pMsg.GetMsgVal(4649));
            this.mIrHwMcParam = new M_IrHwMcParam();
            this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            this.mIrTriggerSwitching = new M_IrTriggerSwitching();
            this.mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
        }
        public override CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(this.m_iMsgNum);
            // A member left null, for instance one assigned null after Load, is skipped here
            // because its ToMsg call would throw. The other tags are still written.
            if (this.mIrEffSensMcParam != null)
            {
                oMsg.SetValue(4599, this.mIrEffSensMcParam.ToMsg());
            }
            if (this.mIrFloater != null)
            {
                oMsg.SetValue(4649, this.mIrFloater.ToMsg());
            }
            if (this.mIrHwMcParam != null)
            {
                oMsg.SetValue(4658, this.mIrHwMcParam.ToMsg());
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
            DumpTag(sb, "mIrEffSensMcParam", this.mIrEffSensMcParam);
            DumpTag(sb, "mIrFloater", this.mIrFloater);
            DumpTag(sb, "mIrHwMcParam", this.mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", this.mIrNotionalInfo);
            DumpTag(sb, "mIrTriggerSwitching", this.mIrTriggerSwitching);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
