/*
 * Maps message 4149 to two nested parts and back: an M_IrNoteVanilla from field 4772 and an
 * M_StarBarrFdm from field 4811. Load always creates fresh instances, so after Load both fields
 * are non-null and ToMsg writes both. ToMsg skips a part only when a caller has set it to null.
 */
using System.Text;

namespace talvelio
{
    public class M_EqSwapStarBarrFdm : CMsgBase
    {
        public M_IrNoteVanilla mIrNoteVanilla;
        public M_StarBarrFdm mStarBarrFdm;

        public M_EqSwapStarBarrFdm()
        {
            m_iMsgNum = 4149;
            m_sMsgName = "M_EqSwapStarBarrFdm";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // A new instance is made even when the field is missing, which discards the previous
            // one.
            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarBarrFdm = new M_StarBarrFdm();
            mStarBarrFdm.Load(p_pMsg.GetMsgVal(4811));

        }

        public override CMsg ToMsg()
        {
            var lpMsg = new CMsg(m_iMsgNum);
            if (mIrNoteVanilla != null)
            {
                lpMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
            }
            if (mStarBarrFdm != null)
            {
                lpMsg.SetValue(4811, mStarBarrFdm.ToMsg());
            }

            return lpMsg;
        }

        public override string ToString()
        {
            StringBuilder lpBuilder = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(lpBuilder, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(lpBuilder, "mStarBarrFdm", mStarBarrFdm);

            DumpEnd(lpBuilder);
            return lpBuilder.ToString();
        }

    }

}
