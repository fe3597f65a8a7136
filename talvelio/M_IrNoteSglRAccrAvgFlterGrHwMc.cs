/*
 * Carries message 3843 as five sub-message fields. Load decodes them from a CMsg by tag, ToMsg
 * encodes them back, and ToString prints them. Load and ToMsg use identical tag-to-field pairings,
 * so the output of ToMsg reloads into the same fields.
 */
using System.Text;


namespace talvelio
{
    public class M_IrNoteSglRAccrAvgFlterGrHwMc : CMsgBase
    {
        // Constructor
        public M_IrNoteSglRAccrAvgFlterGrHwMc()
        {
            m_iMsgNum = 3843;
            m_sMsgName = "M_IrNoteSglRAccrAvgFlterGrHwMc";
        }

        // Load
        public override void Load(CMsg p_pMsg)
        {
            // With no message to read, the method returns and the fields keep their current
            // values, which are still null on a new instance.
            if (p_pMsg == null)
            {
                return;
            }

            // This runs before any assignment, so whatever CheckMsgNum does with a mismatched
            // number happens while the old fields are still in place.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            // Tag 4675 carries the notional sub-message in every message class here, so that one
            // layout is shared across them.
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrAvg = new M_IrSingleAccrAvg();
            mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

        }

        // ToMsg
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Each test keeps a null field out of the output instead of calling ToMsg on it. A
            // Load with a message sets all five fields, so only a hand-built or partly cleared
            // instance omits tags.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrAvg != null)
            {
                pMsg.SetValue(4682, mIrSingleAccrAvg.ToMsg());
            }
            if (mIrTriggerRedemption != null)
            {
                pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }

            return pMsg;
        }

        // Dump
        public override string ToString()
        {
            StringBuilder sb = DumpBegin((int)m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrSingleAccrAvg", mIrSingleAccrAvg);
            DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);

            DumpEnd(sb);
            return sb.ToString();
        }
        // member variables
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrAvg mIrSingleAccrAvg;
        public M_IrTriggerRedemption mIrTriggerRedemption;
    }
}
