/*
 * Converts message 3988 between CMsg form and an object with six nested messages under tags 4599,
 * 4658, 4665, 4675, 4696 and 4700. Load builds a fresh child for each tag and lets that child read
 * its own nested CMsg. ToMsg reverses this for the children that are set. ToString lists all six
 * by field name.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_IrSwapMultiRAccrGrHwMc: CMsgBase
    {
        public M_IrSwapMultiRAccrGrHwMc()
        {
            // ToMsg stamps this number on its output, and Load compares the incoming message
            // against it.
            m_iMsgNum = 3988;
            m_sMsgName = "M_IrSwapMultiRAccrGrHwMc";
        }


        public M_IrEffSensMcParam mIrEffSensMcParam = null;        /* Tag# :  4599, Fld# :  msg 4634, Desc# :*/
        public M_IrHwMcParam mIrHwMcParam = null;        /* Tag# :  4658, Fld# :  msg 4652, Desc# : */
        public M_IrMultiAccrFixed mIrMultiAccrFixed = null;        /* Tag# :  4665, Fld# :  msg 4683, Desc# : */
        public M_IrNotionalInfo mIrNotionalInfo = null;        /* Tag# :  4675, Fld# :  msg 4629, Desc# : */
        public M_IrTriggerRedemption mIrTriggerRedemption = null;        /* Tag# :  4696, Fld# :  msg 4656, Desc# : */
        public M_IrVanillaB mIrVanillaB = null;        /* Tag# :  4700, Fld# :  msg 4595, Desc# : */

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            // Checked first, before any child is created.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Children are created even when a tag holds nothing, so after a completed Load no
            // field is null; the child's own Load handles an empty input.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrMultiAccrFixed = new M_IrMultiAccrFixed();
            mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

        }
        public override CMsg ToMsg()
        {
            // The output starts with only its number; each set child adds one nested value, so a
            // new object with all fields null yields a CMsg to which this method adds no tags.
            CMsg mMsg = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
                mMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());

            if (mIrHwMcParam != null)
                mMsg.SetValue(4658, mIrHwMcParam.ToMsg());

            if (mIrMultiAccrFixed != null)
                mMsg.SetValue(4665, mIrMultiAccrFixed.ToMsg());

            if (mIrNotionalInfo != null)
                mMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

            if (mIrTriggerRedemption != null)
                mMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());

            if (mIrVanillaB != null)
                mMsg.SetValue(4700, mIrVanillaB.ToMsg());

            return mMsg;
        }

        public override String ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            // Fields are dumped in declaration order, and DumpTag is passed null fields as well.
            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrMultiAccrFixed", mIrMultiAccrFixed);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(buf, "mIrVanillaB", mIrVanillaB);

            DumpEnd (buf);

            return buf.ToString();
        }
    }
}
