/*
 * Moves five sub-messages of message 3730 between a CMsg and typed members. Load builds every
 * member from its tag through the member's own Load, ToMsg nests each non-null member's message
 * back under the same tag, and ToString dumps them in one order.
 */
using System.Collections.Concurrent;
using System.Text;

namespace talvelio
{
    public class M_IrNoteFlterTrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrFloater mIrFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        /// <summary>
        /// Read from tag 4693. The other four members use the same tags and types as in message
        /// 3732.
        /// </summary>
        public M_IrTargetRedemption mIrTargetRedemption;
        public M_IrNoteFlterTrHwMc()
        {
            m_iMsgNum = 3730;
            m_sMsgName = "M_IrNoteFlterTrHwMc";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Fresh instances on each Load mean that an absent tag still gives a non-null member,
            // which ToMsg then writes out under its tag.
            this.mIrEffSensMcParam = new M_IrEffSensMcParam();
            this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            this.mIrFloater = new M_IrFloater();
            this.mIrFloater.Load(p_pMsg.GetMsgVal(4649));
            this.mIrHwMcParam = new M_IrHwMcParam();
            this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            this.mIrTargetRedemption = new M_IrTargetRedemption();
            this.mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
        }
        public override CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(this.m_iMsgNum);
            // Tag order here follows Load. Keeping the tag numbers identical in both methods is
            // what lets a message written by ToMsg be read back by Load.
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
            if (this.mIrTargetRedemption != null)
            {
                oMsg.SetValue(4693, this.mIrTargetRedemption.ToMsg());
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
            DumpTag(sb, "mIrTargetRedemption", this.mIrTargetRedemption);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
