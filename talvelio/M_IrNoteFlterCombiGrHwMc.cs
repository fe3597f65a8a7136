/*
 * Converts message 3878 to and from five typed sub-message fields keyed by tags 4599, 4650, 4658,
 * 4675 and 4696. Load checks the number and then rebuilds each field from its tag. ToMsg writes
 * back the non-null fields, and ToString dumps all five in declaration order.
 */
using System.Text;

namespace talvelio
{
    // Msg: 3878
    public class M_IrNoteFlterCombiGrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrFloaterCombi mIrFloaterCombi;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        /// <summary>
        /// Tag 4696 holds this field type here and in M_IrNoteSglRAccrFlterGrHwTree.
        /// </summary>
        public M_IrTriggerRedemption mIrTriggerRedemption;

        public M_IrNoteFlterCombiGrHwMc()
        {
            m_iMsgNum = 3878;
            m_sMsgName = "M_IrNoteFlterCombiGrHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message changes nothing: fields keep whatever was loaded or assigned before.
            if (p_pMsg == null)
            {
                return;
            }

            // The check runs before any field is replaced, so a throw here leaves all five
            // untouched.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            // Tag 4650 is read into a new object every time, so the field is not null once Load
            // reaches this point.
            mIrFloaterCombi = new M_IrFloaterCombi();
            mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            // Null fields are skipped rather than written, so a caller can leave a tag out by
            // setting its field to null.
            if (mIrEffSensMcParam != null)
            {
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }

            if (mIrFloaterCombi != null)
            {
                msg.SetValue(4650, mIrFloaterCombi.ToMsg());
            }

            if (mIrHwMcParam != null)
            {
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            }

            if (mIrNotionalInfo != null)
            {
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            if (mIrTriggerRedemption != null)
            {
                msg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }

            return msg;
        }

        public override string ToString()
        {
            // Every field is passed to DumpTag, including null ones.
            StringBuilder strb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(strb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(strb, "mIrFloaterCombi", mIrFloaterCombi);
            DumpTag(strb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(strb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(strb, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpEnd(strb);

            return strb.ToString();
        }
    }
}
