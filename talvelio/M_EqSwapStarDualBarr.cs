/*
 * Holds message 4138 as two nested parts: tag 4772 for the vanilla note shared with the other star
 * messages here, and tag 4800 for the dual-barrier part. Load, ToMsg and ToString handle them in
 * that order.
 */
using System.Text;
namespace talvelio
{
    /// <summary>
    /// 계산응답_스타계산데이터 ID:4138
    /// interface class definition.
    /// </summary>
    public class M_EqSwapStarDualBarr : CMsgBase
    {

        public M_IrNoteVanilla mIrNoteVanilla = null;
        public M_StarDualBarr mStarDualBarr = null;

        public M_EqSwapStarDualBarr()
        {
            m_iMsgNum = 4138;
            m_sMsgName = "M_EqSwapStarDualBarr";
        }

        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null) ) return;
            
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Fresh instances replace both fields on each Load past the number check, so a missing
            // tag still yields a non-null part.
            this.mIrNoteVanilla = new M_IrNoteVanilla();
            this.mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            this.mStarDualBarr = new M_StarDualBarr();
            this.mStarDualBarr.Load(p_pMsg.GetMsgVal(4800));
        }


        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            // Only non-null parts are written back, so setting a field to null drops its tag from
            // the message.
            if ((this.mIrNoteVanilla != null) )
                msg.SetValue(4772, this.mIrNoteVanilla.ToMsg());
            if ((this.mStarDualBarr != null) )
                msg.SetValue(4800, this.mStarDualBarr.ToMsg());

            return msg;
        }


        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(builder, "mIrNoteVanilla", this.mIrNoteVanilla);
            DumpTag(builder, "mStarDualBarr", this.mStarDualBarr);
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
