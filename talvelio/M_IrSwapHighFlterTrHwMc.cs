/*
 * Converts message 3930 to and from six sub-message fields, including a highest part under 4655, a
 * target-redemption part under 4693 and a VanillaB part under 4700. Load reads each field from its
 * tag, ToMsg writes back the ones that are set, and ToString prints them in the same order. The
 * number 3930 from the constructor is used both for Load's check and for the CMsg that ToMsg
 * returns.
 */
using System.Text;


namespace talvelio
{
    public class M_IrSwapHighFlterTrHwMc : CMsgBase
    {
        // Constructor
        public M_IrSwapHighFlterTrHwMc()
        {
            m_iMsgNum = 3930;
            m_sMsgName = "M_IrSwapHighFlterTrHwMc";
        }

        // Load
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns without touching any field.
            if (p_pMsg == null)
            {
                return;
            }

            // CheckMsgNum receives 3930 and the incoming number before any field is replaced.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each Load allocates six new objects, replacing earlier ones, and each fills itself
            // from its own tag.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHighest = new M_IrHighest();
            mIrHighest.Load(p_pMsg.GetMsgVal(4655));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTargetRedemption = new M_IrTargetRedemption();
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

        }

        // ToMsg
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Null fields contribute no tag. A new, unloaded instance gives a CMsg numbered 3930
            // with no values, while after a Load all six tags are written.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrHighest != null)
            {
                pMsg.SetValue(4655, mIrHighest.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrTargetRedemption != null)
            {
                pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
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
            // Dump order matches ToMsg, and null fields are passed to DumpTag as they are.
            StringBuilder sb = DumpBegin((int)m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrHighest", mIrHighest);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTargetRedemption", mIrTargetRedemption);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);
            return sb.ToString();
        }
        // member variables
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHighest mIrHighest;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTargetRedemption mIrTargetRedemption;
        public M_IrVanillaB mIrVanillaB;
    }
}
