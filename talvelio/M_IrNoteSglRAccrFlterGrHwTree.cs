/*
 * Converts message 3829 to and from five typed sub-message fields keyed by tags 4600, 4661, 4675,
 * 4688 and 4696. Load checks the message number and rebuilds each field from its tag. ToMsg emits
 * the non-null fields under the same tags, and ToString dumps all five.
 */
using System.Text;

namespace talvelio
{
    // Msg: 3829
    public class M_IrNoteSglRAccrFlterGrHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrFloater mIrSingleAccrFloater;
        /// <summary>
        /// Shares tag 4696 and this field type with M_IrNoteFlterCombiGrHwMc.
        /// </summary>
        public M_IrTriggerRedemption mIrTriggerRedemption;

        public M_IrNoteSglRAccrFlterGrHwTree()
        {
            m_iMsgNum = 3829;
            m_sMsgName = "M_IrNoteSglRAccrFlterGrHwTree";
        }

        public override void Load(CMsg p_pMsg)
        {
            // Returning here keeps every field as it was, including values from an earlier Load.
            if (p_pMsg == null)
            {
                return;
            }

            // The check precedes every assignment, so a throw here leaves all fields as they were.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            // A new instance is created before its Load call, so this field is not null once Load
            // gets past its checks.
            mIrSingleAccrFloater = new M_IrSingleAccrFloater();
            mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));

            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        }

        public override CMsg ToMsg()
        {
            // The returned message is built fresh and holds only non-null fields.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensTreeParam != null)
            {
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }

            if (mIrHwTreeParam != null)
            {
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }

            if (mIrNotionalInfo != null)
            {
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            if (mIrSingleAccrFloater != null)
            {
                msg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
            }

            // Setting this field to null drops tag 4696 from the output.
            if (mIrTriggerRedemption != null)
            {
                msg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }

            return msg;
        }

        public override string ToString()
        {
            // DumpBegin and DumpEnd must bracket all the DumpTag calls.
            StringBuilder strb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(strb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(strb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(strb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(strb, "mIrSingleAccrFloater", mIrSingleAccrFloater);
            DumpTag(strb, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpEnd(strb);

            return strb.ToString();
        }
    }
}
