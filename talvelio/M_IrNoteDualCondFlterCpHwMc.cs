/*
 * Converts message 3776 to and from five typed sub-message fields, each under a fixed numeric tag.
 * Load checks the message number and rebuilds every field from its tag. ToMsg emits only the
 * non-null fields, and ToString passes all five to DumpTag, null or not.
 */
using System.Text;

namespace talvelio
{
    // Msg: 3776
    public class M_IrNoteDualCondFlterCpHwMc : CMsgBase
    {
        /// <summary>
        /// Uses tag 4599, the same tag the other messages here use for this field type.
        /// </summary>
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCancelable mIrCancelable;
        public M_IrDualCondFloater mIrDualCondFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;

        public M_IrNoteDualCondFlterCpHwMc()
        {
            m_iMsgNum = 3776;
            m_sMsgName = "M_IrNoteDualCondFlterCpHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message is ignored without any report, and no field is cleared.
            if (p_pMsg == null)
            {
                return;
            }

            // This runs before any field is touched, so a throw here leaves the object unchanged.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            // Fields are created fresh on every Load, so references that callers took to the old
            // sub-objects are not updated.
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            mIrDualCondFloater = new M_IrDualCondFloater();
            mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
            {
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }

            // Each guard only skips a null field. It does not look at what the field contains.
            if (mIrCancelable != null)
            {
                msg.SetValue(4624, mIrCancelable.ToMsg());
            }

            if (mIrDualCondFloater != null)
            {
                msg.SetValue(4641, mIrDualCondFloater.ToMsg());
            }

            if (mIrHwMcParam != null)
            {
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            }

            if (mIrNotionalInfo != null)
            {
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            return msg;
        }

        public override string ToString()
        {
            StringBuilder strb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(strb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(strb, "mIrCancelable", mIrCancelable);
            DumpTag(strb, "mIrDualCondFloater", mIrDualCondFloater);
            DumpTag(strb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(strb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(strb);

            return strb.ToString();
        }
    }
}
