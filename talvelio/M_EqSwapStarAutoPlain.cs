/*
 * Pairs an M_IrNoteVanilla leg with an M_StarAutoPlain leg and converts the pair to and from a
 * CMsg numbered 4113. Load rebuilds both legs from the nested messages under tags 4772 and 4775.
 * ToMsg writes back only the legs that are non-null. ToString renders both legs through the base
 * dump helpers.
 */
using System.Text;

namespace talvelio
{
    public class M_EqSwapStarAutoPlain : CMsgBase
    {
        public M_IrNoteVanilla mIrNoteVanilla;
        public M_StarAutoPlain mStarAutoPlain;

        public M_EqSwapStarAutoPlain()
        {
            m_iMsgNum = 4113;
            m_sMsgName = "M_EqSwapStarAutoPlain";

        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before the number check, so both legs keep whatever they
            // already held.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each leg is replaced by a new object on every Load, even when its tag is absent;
            // what the new leg ends up holding then depends on that leg's own Load.
            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarAutoPlain = new M_StarAutoPlain();
            mStarAutoPlain.Load(p_pMsg.GetMsgVal(4775));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if(mIrNoteVanilla != null) pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
            if(mStarAutoPlain != null) pMsg.SetValue(4775, mStarAutoPlain.ToMsg());

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSb, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(pSb, "mStarAutoPlain", mStarAutoPlain);

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
