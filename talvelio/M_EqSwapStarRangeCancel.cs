/*
 * Turns message 4134 into an object with two nested parts, stored under tags 4772 and 4796, and
 * back again. Load builds a new child for each tag, ToMsg copies only non-null children into a
 * fresh CMsg numbered 4134, and ToString writes both children by name.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_EqSwapStarRangeCancel: CMsgBase
    {
        public M_EqSwapStarRangeCancel()
        {
            m_iMsgNum = 4134;
            m_sMsgName = "M_EqSwapStarRangeCancel";
        }


        public M_IrNoteVanilla mIrNoteVanilla = null;        /* Tag# :  4772, Fld# :  msg 4723, Desc# :*/
        public M_StarRangeCancel mStarRangeCancel = null;        /* Tag# :  4796, Fld# :  msg 4668, Desc# : */

        public override void Load(CMsg p_pMsg)
        {
            // On null input Load does nothing, leaving both fields untouched rather than cleared.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));

            mStarRangeCancel = new M_StarRangeCancel();
            mStarRangeCancel.Load(p_pMsg.GetMsgVal(4796));

        }
        public override CMsg ToMsg()
        {
            CMsg mMsg = new CMsg(m_iMsgNum);

            if (mIrNoteVanilla != null)
                mMsg.SetValue(4772, mIrNoteVanilla.ToMsg());

            // Each child serializes itself; this object only picks the tag it goes under.
            if (mStarRangeCancel != null)
                mMsg.SetValue(4796, mStarRangeCancel.ToMsg());

            return mMsg;
        }

        public override String ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(buf, "mStarRangeCancel", mStarRangeCancel);

            DumpEnd (buf);

            return buf.ToString();
        }
    }
}
