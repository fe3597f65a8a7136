/*
 * Converts message 3876 to and from five typed sub-message fields keyed by tags 4600, 4650, 4661,
 * 4675 and 4697. Load checks the number and fills each field from its tag. ToMsg writes the
 * non-null ones back under the same tags, and ToString dumps all five.
 */
using System.Text;

namespace talvelio
{
    // Msg: 3876
    public class M_IrNoteFlterCombiGsHwTree : CMsgBase
    {
        /// <summary>
        /// Uses the tree type under tag 4600, where M_IrNoteFlterCombiGrHwMc uses the Mc type under
        /// 4599.
        /// </summary>
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrFloaterCombi mIrFloaterCombi;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerSwitching mIrTriggerSwitching;

        public M_IrNoteFlterCombiGsHwTree()
        {
            m_iMsgNum = 3876;
            m_sMsgName = "M_IrNoteFlterCombiGsHwTree";
        }

        public override void Load(CMsg p_pMsg)
        {
            // Null input is ignored, and no field is reset.
            if (p_pMsg == null)
            {
                return;
            }

            // The constructor's number is compared with the message's own number before anything
            // is overwritten.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            // Each field gets a new instance, so a caller's reference to the previous sub-object
            // is not updated.
            mIrFloaterCombi = new M_IrFloaterCombi();
            mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrTriggerSwitching = new M_IrTriggerSwitching();
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
        }

        public override CMsg ToMsg()
        {
            // The output message carries the same number that Load checks for.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensTreeParam != null)
            {
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }

            if (mIrFloaterCombi != null)
            {
                msg.SetValue(4650, mIrFloaterCombi.ToMsg());
            }

            if (mIrHwTreeParam != null)
            {
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }

            if (mIrNotionalInfo != null)
            {
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            // Skipping null means a field that was never loaded adds no tag.
            if (mIrTriggerSwitching != null)
            {
                msg.SetValue(4697, mIrTriggerSwitching.ToMsg());
            }

            return msg;
        }

        public override string ToString()
        {
            // The dump order matches the field declaration order.
            StringBuilder strb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(strb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(strb, "mIrFloaterCombi", mIrFloaterCombi);
            DumpTag(strb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(strb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(strb, "mIrTriggerSwitching", mIrTriggerSwitching);
            DumpEnd(strb);

            return strb.ToString();
        }
    }
}
