/*
 * Wraps five nested records carried as sub-messages under tags 4600, 4649, 4661, 4675 and 4696;
 * tag 4649 holds a floater record. Load allocates each record and passes it the sub-message for
 * its tag. ToMsg writes a sub-message for each record that is not null, and ToString dumps them in
 * the same ascending tag order.
 */
using System.Text;

namespace talvelio
{
    public class M_IrNoteFlterGrHwTree : CMsgBase
    {

        public M_IrEffSensTreeParam mIrEffSensTreeParam;

        public M_IrFloater mIrFloater;

        public M_IrHwTreeParam mIrHwTreeParam;

        public M_IrNotionalInfo mIrNotionalInfo;

        public M_IrTriggerRedemption mIrTriggerRedemption;

        public M_IrNoteFlterGrHwTree()
        {
            m_iMsgNum = (int)3725;

            m_sMsgName = "M_IrNoteFlterGrHwTree";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            // No field is touched until the incoming number has been compared with this message's
            // own number.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Allocation happens before the lookup, so after any non-null load all five records
            // exist, even for tags the message does not carry.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrFloater = new M_IrFloater();
            mIrFloater.Load(p_pMsg.GetMsgVal(4649));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // After Load these fields are all non-null, so the checks only matter for records left
            // unset on hand-built objects or cleared afterwards.
            if (this.mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }

            if (this.mIrFloater != null)
            {
                pMsg.SetValue(4649, mIrFloater.ToMsg());
            }

            if (this.mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }

            if (this.mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            if (this.mIrTriggerRedemption != null)
            {
                pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder pDump;

            pDump = DumpBegin(m_iMsgNum, m_sMsgName); // title

            DumpTag(pDump, "mIrEffSensTreeParam", mIrEffSensTreeParam);

            DumpTag(pDump, "mIrFloater", mIrFloater);

            DumpTag(pDump, "mIrHwTreeParam", mIrHwTreeParam);

            DumpTag(pDump, "mIrNotionalInfo", mIrNotionalInfo);

            DumpTag(pDump, "mIrTriggerRedemption", mIrTriggerRedemption);


            DumpEnd(pDump);

            return pDump.ToString();
        }
    }
}
