/*
 * Pairs an M_IrNoteVanilla leg (tag 4772) with an M_StarAutoPlainSwit leg (tag 4777) in message
 * 4115. Load replaces both legs, ToMsg leaves out any leg that is null, and ToString dumps both
 * legs in declaration order.
 */
using System.Text;

namespace talvelio
{
    public class M_EqSwapStarAutoPlainSwit : CMsgBase
    {
        public M_IrNoteVanilla mIrNoteVanilla;
        public M_StarAutoPlainSwit mStarAutoPlainSwit;

        public M_EqSwapStarAutoPlainSwit()
        {
            m_iMsgNum = 4115;
            m_sMsgName = "M_EqSwapStarAutoPlainSwit";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Both legs are recreated on every Load, so a reference taken before a reload no
            // longer points at the leg this object holds.
            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarAutoPlainSwit = new M_StarAutoPlainSwit();
            mStarAutoPlainSwit.Load(p_pMsg.GetMsgVal(4777));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if(mIrNoteVanilla != null) pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
            if(mStarAutoPlainSwit != null) pMsg.SetValue(4777, mStarAutoPlainSwit.ToMsg());

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSb, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(pSb, "mStarAutoPlainSwit", mStarAutoPlainSwit);

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
