/*
 * Pairs an M_IrNoteVanilla leg (tag 4772) with an M_StarAutoRangeFdm leg (tag 4805) in message
 * 4143. Load always builds fresh legs, while ToMsg writes only the legs that are set; ToString
 * dumps both.
 */
using System.Text;

namespace talvelio
{
    public class M_EqSwapStarAutoRangeFdm : CMsgBase
    {
        public M_IrNoteVanilla mIrNoteVanilla;
        public M_StarAutoRangeFdm mStarAutoRangeFdm;

        public M_EqSwapStarAutoRangeFdm()
        {
            m_iMsgNum = 4143;
            m_sMsgName = "M_EqSwapStarAutoRangeFdm";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarAutoRangeFdm = new M_StarAutoRangeFdm();
            mStarAutoRangeFdm.Load(p_pMsg.GetMsgVal(4805));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // A null leg produces no SetValue call at all rather than an empty nested message, so
            // the output simply lacks that tag.
            if(mIrNoteVanilla != null) pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
            if(mStarAutoRangeFdm != null) pMsg.SetValue(4805, mStarAutoRangeFdm.ToMsg());

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSb, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(pSb, "mStarAutoRangeFdm", mStarAutoRangeFdm);

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
