/*
 * Wraps message 4122 as a typed pair of nested messages under tags 4772 and 4784. Load pulls each
 * nested CMsg out and hands it to a newly built child. ToMsg asks each non-null child for its own
 * CMsg and stores it under the same tag. ToString lists both children between the DumpBegin and
 * DumpEnd output.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_EqSwapStarAutoRangeCpnCancel: CMsgBase
    {
        public M_EqSwapStarAutoRangeCpnCancel()
        {
            m_iMsgNum = 4122;
            m_sMsgName = "M_EqSwapStarAutoRangeCpnCancel";
        }


        public M_IrNoteVanilla mIrNoteVanilla = null;        /* Tag# :  4772, Fld# :  msg 4723, Desc# :*/
        public M_StarAutoRangeCpnCancel mStarAutoRangeCpnCancel = null;        /* Tag# :  4784, Fld# :  msg 4671, Desc# : */

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Children are replaced, not updated, on each non-null Load, so references taken
            // earlier keep the old data.
            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));

            mStarAutoRangeCpnCancel = new M_StarAutoRangeCpnCancel();
            mStarAutoRangeCpnCancel.Load(p_pMsg.GetMsgVal(4784));

        }
        public override CMsg ToMsg()
        {
            CMsg mMsg = new CMsg(m_iMsgNum);

            if (mIrNoteVanilla != null)
                mMsg.SetValue(4772, mIrNoteVanilla.ToMsg());

            if (mStarAutoRangeCpnCancel != null)
                mMsg.SetValue(4784, mStarAutoRangeCpnCancel.ToMsg());

            return mMsg;
        }

        public override String ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(buf, "mStarAutoRangeCpnCancel", mStarAutoRangeCpnCancel);

            DumpEnd (buf);

            return buf.ToString();
        }
    }
}
