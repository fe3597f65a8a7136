/*
 * Bundles five sub-messages under message 3736. Load builds each member from its tag through that
 * member type's own Load. ToMsg asks each non-null member for its own CMsg and nests it under the
 * same tag, and ToString dumps the members in the same order. The class keeps no data of its own
 * beyond these references.
 */
using System.Collections.Concurrent;
using System.Text;

namespace talvelio
{
    public class M_IrNoteAvgFlterCpHwTree : CMsgBase
    {
        /// <summary>
        /// Tags 4600 and 4661 read here also appear in message 3727, for the same member types.
        /// </summary>
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrAvg mIrAvg;
        public M_IrCancelable mIrCancelable;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrNoteAvgFlterCpHwTree()
        {
            m_iMsgNum = 3736;
            m_sMsgName = "M_IrNoteAvgFlterCpHwTree";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Each member is replaced by a new instance before loading, so after Load all five are
            // non-null even when a tag is missing. ToMsg will then nest that fresh member's
            // message under the tag.
            this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            this.mIrAvg = new M_IrAvg();
            this.mIrAvg.Load(p_pMsg.GetMsgVal(4617));
            this.mIrCancelable = new M_IrCancelable();
            this.mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            this.mIrHwTreeParam = new M_IrHwTreeParam();
            this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }
        public override CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(this.m_iMsgNum);
            // The null checks only matter for members set by hand or never loaded, since calling
            // ToMsg on a null member would throw NullReferenceException.
            if (this.mIrEffSensTreeParam != null)
            {
                oMsg.SetValue(4600, this.mIrEffSensTreeParam.ToMsg());
            }
            if (this.mIrAvg != null)
            {
                oMsg.SetValue(4617, this.mIrAvg.ToMsg());
            }
            if (this.mIrCancelable != null)
            {
                oMsg.SetValue(4624, this.mIrCancelable.ToMsg());
            }
            if (this.mIrHwTreeParam != null)
            {
                oMsg.SetValue(4661, this.mIrHwTreeParam.ToMsg());
            }
            if (this.mIrNotionalInfo != null)
            {
                oMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            }
            return oMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrEffSensTreeParam", this.mIrEffSensTreeParam);
            DumpTag(sb, "mIrAvg", this.mIrAvg);
            DumpTag(sb, "mIrCancelable", this.mIrCancelable);
            DumpTag(sb, "mIrHwTreeParam", this.mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", this.mIrNotionalInfo);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
