/*
 * Wraps four nested records, each carried as a sub-message under its own tag: 4600, 4620, 4661 and
 * 4675. Load builds a fresh record for each tag and lets it read its sub-message. ToMsg writes
 * back only the records that are not null, and ToString dumps the four records in the same order.
 */
using System.Text;

namespace talvelio
{
    public class M_IrNoteAvgVolFlterHwTree : CMsgBase
    {

        public M_IrEffSensTreeParam mIrEffSensTreeParam;

        public M_IrAvgVolatility mIrAvgVolatility;

        public M_IrHwTreeParam mIrHwTreeParam;

        public M_IrNotionalInfo mIrNotionalInfo;

        public M_IrNoteAvgVolFlterHwTree()
        {
            m_iMsgNum = (int)3793;

            m_sMsgName = "M_IrNoteAvgVolFlterHwTree";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            // The number check comes before any field is replaced, so the fields keep their old
            // values until the incoming message number has been compared.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each record is created before its sub-message is looked up. After a non-null load
            // all four fields are therefore non-null, even when a tag is missing, and each
            // record's own Load receives whatever GetMsgVal returns for its tag.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrAvgVolatility = new M_IrAvgVolatility();
            mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Load always fills all four fields, so these checks only skip records on objects
            // built by hand or fields cleared by a caller.
            if (this.mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }

            if (this.mIrAvgVolatility != null)
            {
                pMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
            }

            if (this.mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }

            if (this.mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }


            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder pDump;

            pDump = DumpBegin(m_iMsgNum, m_sMsgName); // title

            DumpTag(pDump, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(pDump, "mIrAvgVolatility", mIrAvgVolatility);
            DumpTag(pDump, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(pDump, "mIrNotionalInfo", mIrNotionalInfo);


            DumpEnd(pDump);

            return pDump.ToString();
        }
    }
}
