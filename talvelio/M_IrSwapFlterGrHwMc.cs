/*
 * Converts message 3907 to and from six sub-message fields, including a floater under 4649, a
 * trigger-redemption part under 4696 and a VanillaB part under 4700. Load fills the fields from a
 * CMsg by tag, ToMsg rebuilds a CMsg from those that are set, and ToString dumps them. Each tag
 * has to agree between Load and ToMsg for a field to survive a round trip.
 */
using System.Text;


namespace talvelio
{
    public class M_IrSwapFlterGrHwMc : CMsgBase
    {
        // Constructor
        public M_IrSwapFlterGrHwMc()
        {
            m_iMsgNum = 3907;
            m_sMsgName = "M_IrSwapFlterGrHwMc";
        }

        // Load
        public override void Load(CMsg p_pMsg)
        {
            // A null message is a no-op, so the fields keep whatever they held.
            if (p_pMsg == null)
            {
                return;
            }

            // The constructor's 3907 and the incoming number are handed to CheckMsgNum before any
            // field changes.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            // Tag 4649 is read here and in M_IrSwapFlterGsHwTree, so both load their floater from
            // the same tag.
            mIrFloater = new M_IrFloater();
            mIrFloater.Load(p_pMsg.GetMsgVal(4649));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

        }

        // ToMsg
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Only set fields are encoded. A new instance with no Load gives a CMsg numbered 3907
            // and none of the six tags.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrFloater != null)
            {
                pMsg.SetValue(4649, mIrFloater.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrTriggerRedemption != null)
            {
                pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return pMsg;
        }

        // Dump
        public override string ToString()
        {
            // The dump covers all six fields, null or not, in the same order ToMsg writes them.
            StringBuilder sb = DumpBegin((int)m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrFloater", mIrFloater);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);
            return sb.ToString();
        }
        // member variables
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrFloater mIrFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerRedemption mIrTriggerRedemption;
        public M_IrVanillaB mIrVanillaB;
    }
}
