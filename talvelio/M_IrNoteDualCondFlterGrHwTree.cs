/*
 * Wraps five nested records carried as sub-messages under tags 4600, 4641, 4661, 4675 and 4696.
 * Among them are a dual-condition floater and a trigger-redemption record. Load allocates each
 * record and hands it the sub-message found under its tag, ToMsg emits a sub-message for every
 * record that is not null, and ToString dumps the five in that same tag order.
 */
using System.Text;

namespace talvelio
{
    public class M_IrNoteDualCondFlterGrHwTree : CMsgBase
    {

        public M_IrEffSensTreeParam mIrEffSensTreeParam;

        public M_IrDualCondFloater mIrDualCondFloater;

        public M_IrHwTreeParam mIrHwTreeParam;

        public M_IrNotionalInfo mIrNotionalInfo;

        public M_IrTriggerRedemption mIrTriggerRedemption;

        public M_IrNoteDualCondFlterGrHwTree()
        {
            m_iMsgNum = (int)3775;

            m_sMsgName = "M_IrNoteDualCondFlterGrHwTree";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            // The incoming number is compared before any of the five fields is reassigned.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every record is allocated whether or not its tag is present. A non-null load
            // therefore leaves all five fields set, and a record whose tag is missing receives
            // whatever GetMsgVal returns.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrDualCondFloater = new M_IrDualCondFloater();
            mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));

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

            // Only objects built by hand or fields cleared by a caller can reach these checks with
            // a null, because Load always fills every record.
            if (this.mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }

            if (this.mIrDualCondFloater != null)
            {
                pMsg.SetValue(4641, mIrDualCondFloater.ToMsg());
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

            DumpTag(pDump, "mIrDualCondFloater", mIrDualCondFloater);

            DumpTag(pDump, "mIrHwTreeParam", mIrHwTreeParam);

            DumpTag(pDump, "mIrNotionalInfo", mIrNotionalInfo);

            DumpTag(pDump, "mIrTriggerRedemption", mIrTriggerRedemption);


            DumpEnd(pDump);

            return pDump.ToString();
        }
    }
}
