/*
 * Maps message 3999 between a CMsg and six nested messages held under tags 4599, 4658, 4675, 4685,
 * 4696 and 4700. Load checks the number, then builds each child anew and loads it from its tag.
 * ToMsg creates a CMsg numbered 3999 and adds the own CMsg of each non-null child. ToString dumps
 * the six children by field name.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_IrSwapSglRAccrGrHwMc: CMsgBase
    {
        public M_IrSwapSglRAccrGrHwMc()
        {
            // Must match the number carried by messages passed to Load, which CheckMsgNum compares
            // against.
            m_iMsgNum = 3999;
            m_sMsgName = "M_IrSwapSglRAccrGrHwMc";
        }


        public M_IrEffSensMcParam mIrEffSensMcParam = null;        /* Tag# :  4599, Fld# :  msg 4634, Desc# :*/
        public M_IrHwMcParam mIrHwMcParam = null;        /* Tag# :  4658, Fld# :  msg 4652, Desc# : */
        public M_IrNotionalInfo mIrNotionalInfo = null;        /* Tag# :  4675, Fld# :  msg 4629, Desc# : */
        /// <summary>
        /// Stored under tag 4685; Load and ToMsg use the same number, and changing one without the
        /// other breaks round trips.
        /// </summary>
        public M_IrSingleAccrFixed mIrSingleAccrFixed = null;        /* Tag# :  4685, Fld# :  msg 4651, Desc# : */
        public M_IrTriggerRedemption mIrTriggerRedemption = null;        /* Tag# :  4696, Fld# :  msg 4656, Desc# : */
        public M_IrVanillaB mIrVanillaB = null;        /* Tag# :  4700, Fld# :  msg 4595, Desc# : */

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each Load discards the previous children and makes new ones, so after a completed
            // Load all six fields are set.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));

            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

        }
        public override CMsg ToMsg()
        {
            CMsg mMsg = new CMsg(m_iMsgNum);

            // A field that a caller has set to null is left out of the output message.
            if (mIrEffSensMcParam != null)
                mMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());

            if (mIrHwMcParam != null)
                mMsg.SetValue(4658, mIrHwMcParam.ToMsg());

            if (mIrNotionalInfo != null)
                mMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

            if (mIrSingleAccrFixed != null)
                mMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());

            if (mIrTriggerRedemption != null)
                mMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());

            if (mIrVanillaB != null)
                mMsg.SetValue(4700, mIrVanillaB.ToMsg());

            return mMsg;
        }

        public override String ToString()
        {
            // DumpBegin and DumpEnd frame the text, and each DumpTag adds one named child.
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(buf, "mIrVanillaB", mIrVanillaB);

            DumpEnd (buf);

            return buf.ToString();
        }
    }
}
