using System;

namespace talvelio
{
    /// <summary>
    /// Typed view of message 4120, which wraps two sub-records.
    /// </summary>
    public class M_EqSwapStarAutoRangeSwit : CMsgBase
    {
        public M_IrNoteVanilla mIrNoteVanilla;
        public M_StarAutoRangeSwit mStarAutoRangeSwit;

        //
        // Constructor
        //
        public M_EqSwapStarAutoRangeSwit()
        {
            m_iMsgNum = 4120;
            m_sMsgName = "M_EqSwapStarAutoRangeSwit";
        }

        // Load message from CMsg object
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Each sub-record is always created before loading, so both are non-null after a
            // non-null Load even if their tags are absent.
            mIrNoteVanilla = new M_IrNoteVanilla(); // it should never occur that the requested value is NULL!
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772)); // M_IR_NOTE_VANILLA
            mStarAutoRangeSwit = new M_StarAutoRangeSwit(); // it should never occur that the requested value is NULL!
            mStarAutoRangeSwit.Load(p_pMsg.GetMsgVal(4782)); // M_STAR_AUTO_RANGE_SWIT
        }

        // Convert message to CMsg object
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );

            // The null checks only matter for objects built by hand. After Load, both tags are
            // always written.
            if (mIrNoteVanilla != null)
                pMsg.SetValue(4772, mIrNoteVanilla.ToMsg() );
            if (mStarAutoRangeSwit != null)
                pMsg.SetValue(4782, mStarAutoRangeSwit.ToMsg() );

            return pMsg;
        }

        public override string ToString()
        {
            System.Text.StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pBuf, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(pBuf, "mStarAutoRangeSwit", mStarAutoRangeSwit);
            DumpEnd(pBuf);
            return pBuf.ToString();
        }
    }

}
