/*
 * Converts message 3936 to and from six sub-message fields, including a lowest part under 4662, a
 * trigger-redemption part under 4696 and a VanillaB part under 4700. Load decodes the fields from
 * a CMsg by tag, ToMsg encodes the non-null ones back under the same tags, and ToString lists them
 * in that order. The constructor's number anchors both Load's check and ToMsg's result.
 */
using System.Text;


namespace talvelio
{
    public class M_IrSwapLowFlterGrHwMc : CMsgBase
    {
        // Constructor
        public M_IrSwapLowFlterGrHwMc()
        {
            m_iMsgNum = 3936;
            m_sMsgName = "M_IrSwapLowFlterGrHwMc";
        }

        // Load
        public override void Load(CMsg p_pMsg)
        {
            // Null input leaves every field as it was, which on a fresh instance means null.
            if (p_pMsg == null)
            {
                return;
            }

            // The incoming number and 3936 go to CheckMsgNum before any field is overwritten.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // On every call, new objects replace the old ones and load from the sub-messages under
            // their tags.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrLowest = new M_IrLowest();
            mIrLowest.Load(p_pMsg.GetMsgVal(4662));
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

            // Unset fields are skipped. For example, an instance with only mIrLowest set produces
            // a CMsg numbered 3936 containing just tag 4662.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrLowest != null)
            {
                pMsg.SetValue(4662, mIrLowest.ToMsg());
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
            // The six fields are dumped in ToMsg order, whether set or null.
            StringBuilder sb = DumpBegin((int)m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrLowest", mIrLowest);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);
            return sb.ToString();
        }
        // member variables
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrLowest mIrLowest;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerRedemption mIrTriggerRedemption;
        public M_IrVanillaB mIrVanillaB;
    }
}
