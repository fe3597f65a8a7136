/*
 * Converts message 3748 to and from five typed sub-message fields keyed by tags 4600, 4624, 4655,
 * 4661 and 4675. Load checks the number and then rebuilds every field. ToMsg writes only the
 * non-null fields back, and ToString dumps all five in declaration order.
 */
using System.Text;

namespace talvelio
{
    // Msg: 3748
    public class M_IrNoteHighFlterCpHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        /// <summary>
        /// Tag 4624 carries this field type here and in the other cancelable note messages shown.
        /// </summary>
        public M_IrCancelable mIrCancelable;
        public M_IrHighest mIrHighest;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;

        public M_IrNoteHighFlterCpHwTree()
        {
            m_iMsgNum = 3748;
            m_sMsgName = "M_IrNoteHighFlterCpHwTree";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves the object exactly as it was.
            if (p_pMsg == null)
            {
                return;
            }

            // This comes before any field assignment, so a throw here changes nothing.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            // Tag 4655 is used only by this message among those shown.
            mIrHighest = new M_IrHighest();
            mIrHighest.Load(p_pMsg.GetMsgVal(4655));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }

        public override CMsg ToMsg()
        {
            // A new message is built on each call, so later field changes do not reach messages
            // already returned.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensTreeParam != null)
            {
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }

            if (mIrCancelable != null)
            {
                msg.SetValue(4624, mIrCancelable.ToMsg());
            }

            // Null fields are left out of the message.
            if (mIrHighest != null)
            {
                msg.SetValue(4655, mIrHighest.ToMsg());
            }

            if (mIrHwTreeParam != null)
            {
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }

            if (mIrNotionalInfo != null)
            {
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            return msg;
        }

        public override string ToString()
        {
            // Each field is passed to DumpTag, null or not.
            StringBuilder strb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(strb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(strb, "mIrCancelable", mIrCancelable);
            DumpTag(strb, "mIrHighest", mIrHighest);
            DumpTag(strb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(strb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(strb);

            return strb.ToString();
        }
    }
}
