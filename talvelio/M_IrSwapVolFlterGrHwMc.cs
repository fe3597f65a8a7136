/*
 * Converts between a CMsg numbered 3966 and six typed child messages. Load checks the number, then
 * rebuilds every child from the nested value under its fixed tag. ToMsg writes the non-null
 * children back under those same tags, and ToString lists them through the base-class dump helpers
 * in declaration order. The constructor's number drives both the check and the output, so it must
 * be set before either is used.
 */
using System.Text;

using System.IO.Compression;


namespace talvelio
{
    public class M_IrSwapVolFlterGrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerRedemption mIrTriggerRedemption;
        public M_IrVanillaB mIrVanillaB;
        public M_IrVolatility mIrVolatility;

        public M_IrSwapVolFlterGrHwMc()
            : base()
        {
            // This is the single source of the number; both the check in Load and the new CMsg in
            // ToMsg read it.
            m_iMsgNum = 3966;
            m_sMsgName = "M_IrSwapVolFlterGrHwMc";
        }
        public override void Load(CMsg p_pMsg)
        {
            // Returning early on null keeps all six current field values unchanged.
            if (p_pMsg == null)
                return;

            // The number check happens before any field is reassigned.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            // Tag 4696 is read here for mIrTriggerRedemption, and ToMsg writes it back under the
            // same tag. Renumbering one side without the other breaks the round trip.
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

            mIrVolatility = new M_IrVolatility();
            mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Each child is written only when its field is non-null. Worked case: with just
            // mIrVolatility set, the result holds number 3966 and a single value at tag 4704.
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
            if (mIrTriggerRedemption != null)
            {
                pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }
            if (mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }
            if (mIrVolatility != null)
            {
                pMsg.SetValue(4704, mIrVolatility.ToMsg());
            }

            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            // The dump order follows the field declarations, which is also the ascending tag
            // order, 4599 to 4704.
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);
            DumpTag(sb, "mIrVolatility", mIrVolatility);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
