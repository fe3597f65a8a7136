/*
 * Converts message 3812 to and from four typed sub-message fields keyed by tags 4600, 4661, 4675
 * and 4685. Load checks the number and fills each field from its tag. ToMsg writes only the
 * non-null ones back, and ToString dumps all four.
 */
using System.Text;

namespace talvelio
{
    // Msg: 3812
    public class M_IrNoteSglRAccrHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        /// <summary>
        /// Tag 4685 carries this field type only in this message among those shown.
        /// </summary>
        public M_IrSingleAccrFixed mIrSingleAccrFixed;

        public M_IrNoteSglRAccrHwTree()
        {
            m_iMsgNum = 3812;
            m_sMsgName = "M_IrNoteSglRAccrHwTree";
        }

        public override void Load(CMsg p_pMsg)
        {
            // Null input leaves the fields unchanged.
            if (p_pMsg == null)
            {
                return;
            }

            // This runs before any field is replaced, so a throw here leaves the object intact.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            // The field is rebuilt on each Load, so an earlier reference to it is not updated.
            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            // Null fields are skipped, so their tags are absent from the result.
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

            if (mIrSingleAccrFixed != null)
            {
                msg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
            }

            return msg;
        }

        public override string ToString()
        {
            // All four fields are dumped in declaration order, null or not.
            StringBuilder strb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(strb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(strb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(strb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(strb, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            DumpEnd(strb);

            return strb.ToString();
        }
    }
}
