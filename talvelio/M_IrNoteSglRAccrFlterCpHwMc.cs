/*
 * Maps message 3832 onto five sub-message fields, including a cancelable part under tag 4624. Load
 * fills the fields from a CMsg by tag, ToMsg rebuilds a CMsg from whichever fields are set, and
 * ToString dumps them. The constructor's number is the value that both the check in Load and the
 * CMsg built in ToMsg rely on.
 */
using System.Text;


namespace talvelio
{
    public class M_IrNoteSglRAccrFlterCpHwMc : CMsgBase
    {
        // Constructor
        public M_IrNoteSglRAccrFlterCpHwMc()
        {
            m_iMsgNum = 3832;
            m_sMsgName = "M_IrNoteSglRAccrFlterCpHwMc";
        }

        // Load
        public override void Load(CMsg p_pMsg)
        {
            // A null input is ignored, leaving existing fields untouched instead of clearing them.
            if (p_pMsg == null)
            {
                return;
            }

            // The check comes first, so no field is overwritten before the message number has been
            // passed to CheckMsgNum.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // New objects replace the old ones on each call, and each one loads itself from its
            // own tag's sub-message.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrFloater = new M_IrSingleAccrFloater();
            mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));

        }

        // ToMsg
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Only non-null fields are written. For example, if only mIrCancelable is set, the
            // result is a CMsg numbered 3832 holding just tag 4624.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                pMsg.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrFloater != null)
            {
                pMsg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
            }

            return pMsg;
        }

        // Dump
        public override string ToString()
        {
            // The dump lists the same five fields in the same order as ToMsg, including null ones,
            // whose rendering is left to DumpTag.
            StringBuilder sb = DumpBegin((int)m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrSingleAccrFloater", mIrSingleAccrFloater);

            DumpEnd(sb);
            return sb.ToString();
        }
        // member variables
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCancelable mIrCancelable;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrFloater mIrSingleAccrFloater;
    }
}
