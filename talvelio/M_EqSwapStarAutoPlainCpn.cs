/*
 * Converts message 4116 between its CMsg form and a typed object that holds two nested messages,
 * stored under tags 4772 and 4778. Load reads both from a CMsg, ToMsg writes back whichever are
 * set, and ToString renders a text dump. Load and ToMsg must use the same tag for each field, or a
 * round trip loses data.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_EqSwapStarAutoPlainCpn: CMsgBase
    {
        public M_EqSwapStarAutoPlainCpn()
        {
            m_iMsgNum = 4116;
            m_sMsgName = "M_EqSwapStarAutoPlainCpn";
        }


        public M_IrNoteVanilla mIrNoteVanilla = null;        /* Tag# :  4772, Fld# :  msg 4723, Desc# :*/
        public M_StarAutoPlainCpn mStarAutoPlainCpn = null;        /* Tag# :  4778, Fld# :  msg 4666, Desc# : */

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before any change, so fields set by an earlier Load or by a
            // caller stay as they were.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));

            mStarAutoPlainCpn = new M_StarAutoPlainCpn();
            mStarAutoPlainCpn.Load(p_pMsg.GetMsgVal(4778));

        }
        public override CMsg ToMsg()
        {
            CMsg mMsg = new CMsg(m_iMsgNum);

            if (mIrNoteVanilla != null)
                mMsg.SetValue(4772, mIrNoteVanilla.ToMsg());

            if (mStarAutoPlainCpn != null)
                mMsg.SetValue(4778, mStarAutoPlainCpn.ToMsg());

            return mMsg;
        }

        public override String ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(buf, "mStarAutoPlainCpn", mStarAutoPlainCpn);

            DumpEnd (buf);

            return buf.ToString();
        }
    }
}
