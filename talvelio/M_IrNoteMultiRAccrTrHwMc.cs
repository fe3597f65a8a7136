/*
 * Converts message 3811 to and from five typed sub-message fields. Load pulls each field out of an
 * incoming CMsg by its numeric tag, ToMsg puts the non-null fields back under those same tags, and
 * ToString lists them in the same order for diagnostics. The number and name set in the
 * constructor drive all three methods.
 */
using System.Text;


namespace talvelio
{
    public class M_IrNoteMultiRAccrTrHwMc : CMsgBase
    {
        // Constructor
        public M_IrNoteMultiRAccrTrHwMc()
        {
            m_iMsgNum = 3811;
            m_sMsgName = "M_IrNoteMultiRAccrTrHwMc";
        }

        // Load
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns early and leaves every field as it was, so values from an
            // earlier Load survive.
            if (p_pMsg == null)
            {
                return;
            }

            // The number fixed in the constructor and the incoming message's own number both go to
            // CheckMsgNum before any field is replaced.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every Load builds fresh objects and discards any earlier ones. Each tag read here
            // must match the tag ToMsg writes for the same field, or that field is lost on a round
            // trip.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrMultiAccrFixed = new M_IrMultiAccrFixed();
            mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTargetRedemption = new M_IrTargetRedemption();
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));

        }

        // ToMsg
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Null fields are skipped. A newly constructed instance yields a CMsg numbered 3811
            // with no values, while after a Load all five tags are written.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrMultiAccrFixed != null)
            {
                pMsg.SetValue(4665, mIrMultiAccrFixed.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrTargetRedemption != null)
            {
                pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
            }

            return pMsg;
        }

        // Dump
        public override string ToString()
        {
            StringBuilder sb = DumpBegin((int)m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrMultiAccrFixed", mIrMultiAccrFixed);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTargetRedemption", mIrTargetRedemption);

            DumpEnd(sb);
            return sb.ToString();
        }
        // member variables
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrMultiAccrFixed mIrMultiAccrFixed;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTargetRedemption mIrTargetRedemption;
    }
}
