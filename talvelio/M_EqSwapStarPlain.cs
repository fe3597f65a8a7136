/*
 * Maps message 4131 onto two nested message fields, tag 4772 and tag 4793: Load reads them from a
 * CMsg, ToMsg writes them back and ToString dumps them as text.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_EqSwapStarPlain: CMsgBase
    {
        public M_EqSwapStarPlain()
        {
            m_iMsgNum = 4131;
            m_sMsgName = "M_EqSwapStarPlain";
        }


        public M_IrNoteVanilla mIrNoteVanilla = null;        /* Tag# :  4772, Fld# :  msg 4723, Desc# :*/
        public M_StarPlain mStarPlain = null;        /* Tag# :  4793, Fld# :  msg 4665, Desc# :*/

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            // The message number is checked before any field is assigned.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));

            // The child is built even when tag 4793 carries nothing; what it then holds depends on
            // M_StarPlain.Load and on what GetMsgVal returns.
            mStarPlain = new M_StarPlain();
            mStarPlain.Load(p_pMsg.GetMsgVal(4793));

        }
        public override CMsg ToMsg()
        {
            CMsg mMsg = new CMsg(m_iMsgNum);

            if (mIrNoteVanilla != null)
                mMsg.SetValue(4772, mIrNoteVanilla.ToMsg());

            if (mStarPlain != null)
                mMsg.SetValue(4793, mStarPlain.ToMsg());

            return mMsg;
        }

        public override String ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(buf, "mStarPlain", mStarPlain);

            DumpEnd (buf);

            return buf.ToString();
        }
    }
}
