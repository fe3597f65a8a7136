/*
 * Converts message 4007 to and from six nested message fields stored under tags 4600, 4661, 4675,
 * 4688, 4696 and 4700. Load rebuilds every field from the matching nested CMsg. ToMsg writes back
 * each field that is not null under the same tag. ToString prints the fields in declaration order.
 * Each tag appears in three places (the field comment, Load and ToMsg), and all three must agree.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_IrSwapSglRAccrFlterGrHwTree: CMsgBase
    {
        public M_IrSwapSglRAccrFlterGrHwTree()
        {
            // Identifies this message type; Load checks incoming messages against it, and ToMsg
            // uses it for the new CMsg.
            m_iMsgNum = 4007;
            m_sMsgName = "M_IrSwapSglRAccrFlterGrHwTree";
        }


        public M_IrEffSensTreeParam mIrEffSensTreeParam = null;        /* Tag# :  4600, Fld# :  msg 4635, Desc# : */
        public M_IrHwTreeParam mIrHwTreeParam = null;        /* Tag# :  4661, Fld# :  msg 4682, Desc# : */
        public M_IrNotionalInfo mIrNotionalInfo = null;        /* Tag# :  4675, Fld# :  msg 4629, Desc# : */
        public M_IrSingleAccrFloater mIrSingleAccrFloater = null;        /* Tag# :  4688, Fld# :  msg 4655, Desc# : */
        public M_IrTriggerRedemption mIrTriggerRedemption = null;        /* Tag# :  4696, Fld# :  msg 4656, Desc# : */
        public M_IrVanillaB mIrVanillaB = null;        /* Tag# :  4700, Fld# :  msg 4595, Desc# : */

        public override void Load(CMsg p_pMsg)
        {
            // Nothing is reset on null input.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Old child objects are dropped, not reused, so references held elsewhere keep the
            // previous values.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            // GetMsgVal gives each child only the value under its tag; the tag here must equal the
            // one ToMsg uses below.
            mIrSingleAccrFloater = new M_IrSingleAccrFloater();
            mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));

            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

        }
        public override CMsg ToMsg()
        {
            CMsg mMsg = new CMsg(m_iMsgNum);

            // Tags are added only for non-null fields, letting a caller leave out a part by
            // setting its field to null.
            if (mIrEffSensTreeParam != null)
                mMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());

            if (mIrHwTreeParam != null)
                mMsg.SetValue(4661, mIrHwTreeParam.ToMsg());

            if (mIrNotionalInfo != null)
                mMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

            if (mIrSingleAccrFloater != null)
                mMsg.SetValue(4688, mIrSingleAccrFloater.ToMsg());

            if (mIrTriggerRedemption != null)
                mMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());

            if (mIrVanillaB != null)
                mMsg.SetValue(4700, mIrVanillaB.ToMsg());

            return mMsg;
        }

        public override String ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            // The dump follows declaration order, matching Load and ToMsg.
            DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrSingleAccrFloater", mIrSingleAccrFloater);
            DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(buf, "mIrVanillaB", mIrVanillaB);

            DumpEnd (buf);

            return buf.ToString();
        }
    }
}
