/*
 * Converts message 4140 to and from an object with two nested messages, under tags 4772 and 4802.
 * Load fills each child from the matching nested CMsg, ToMsg emits a tag only for a child that is
 * not null, and ToString prints both children by name.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_EqSwapStarHydraDblBarr: CMsgBase
    {
        public M_EqSwapStarHydraDblBarr()
        {
            m_iMsgNum = 4140;
            m_sMsgName = "M_EqSwapStarHydraDblBarr";
        }


        public M_IrNoteVanilla mIrNoteVanilla = null;        /* Tag# :  4772, Fld# :  msg 4723, Desc# :*/
        public M_StarHydraDblBarr mStarHydraDblBarr = null;        /* Tag# :  4802, Fld# :  msg 4674, Desc# :*/

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));

            mStarHydraDblBarr = new M_StarHydraDblBarr();
            mStarHydraDblBarr.Load(p_pMsg.GetMsgVal(4802));

        }
        /// <summary>
        /// Load creates both children, so an object that came from a completed Load writes both
        /// tags here; only fields a caller has set to null are left out.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg mMsg = new CMsg(m_iMsgNum);

            if (mIrNoteVanilla != null)
                mMsg.SetValue(4772, mIrNoteVanilla.ToMsg());

            if (mStarHydraDblBarr != null)
                mMsg.SetValue(4802, mStarHydraDblBarr.ToMsg());

            return mMsg;
        }

        public override String ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(buf, "mStarHydraDblBarr", mStarHydraDblBarr);

            DumpEnd (buf);

            return buf.ToString();
        }
    }
}
