/*
 * Converts message 3761 to and from four typed sub-message fields keyed by numeric tags. Load
 * reads each field from the same tag that ToMsg writes it to, so a tag number must be changed in
 * both places together. ToString prints the fields in declaration order.
 */
using System.Text;

namespace talvelio
{
    // Msg: 3761
    public class M_IrNoteCondFlterHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCondFloater mIrCondFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;

        public M_IrNoteCondFlterHwMc()
        {
            m_iMsgNum = 3761;
            m_sMsgName = "M_IrNoteCondFlterHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            // Returning on null keeps all four fields as they were, including any that are null.
            if (p_pMsg == null)
            {
                return;
            }

            // The constructor's number is passed first and the message's own number second.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            // The field is created whether or not tag 4626 holds anything, so after Load gets past
            // its checks this field is not null.
            mIrCondFloater = new M_IrCondFloater();
            mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));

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

            if (mIrCondFloater != null)
            {
                msg.SetValue(4626, mIrCondFloater.ToMsg());
            }

            if (mIrHwMcParam != null)
            {
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            }

            if (mIrNotionalInfo != null)
            {
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            // Fields that a caller has set to null are simply absent from the returned message.
            return msg;
        }

        public override string ToString()
        {
            // DumpBegin and DumpEnd bracket the field dumps, so any new field's DumpTag call
            // belongs between them.
            StringBuilder strb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(strb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(strb, "mIrCondFloater", mIrCondFloater);
            DumpTag(strb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(strb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(strb);

            return strb.ToString();
        }
    }
}
