/*
 * Maps message 4117 to a vanilla note part at tag 4772 and a coupon-cancel part at 4779; Load,
 * ToMsg and ToString handle the two in the same order.
 */
using System.Text;
namespace talvelio
{
    /// <summary>
    /// 계산응답_스타계산데이터 ID:4117
    /// interface class definition.
    /// </summary>
    public class M_EqSwapStarAutoPlainCpnCancel : CMsgBase
    {

        public M_IrNoteVanilla mIrNoteVanilla = null;
        public M_StarAutoPlainCpnCancel mStarAutoPlainCpnCancel = null;

        public M_EqSwapStarAutoPlainCpnCancel()
        {
            m_iMsgNum = 4117;
            m_sMsgName = "M_EqSwapStarAutoPlainCpnCancel";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message is ignored outright, so neither field is reset.
            if ((p_pMsg == null) ) return;
            
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Load replaces both fields with new objects, so they are non-null after a message
            // passes the number check, and ToMsg then emits both tags.
            this.mIrNoteVanilla = new M_IrNoteVanilla();
            this.mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            this.mStarAutoPlainCpnCancel = new M_StarAutoPlainCpnCancel();
            this.mStarAutoPlainCpnCancel.Load(p_pMsg.GetMsgVal(4779));
        }


        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            // Null parts are left out rather than written as empty sub-messages.
            if ((this.mIrNoteVanilla != null) )
                msg.SetValue(4772, this.mIrNoteVanilla.ToMsg());
            if ((this.mStarAutoPlainCpnCancel != null) )
                msg.SetValue(4779, this.mStarAutoPlainCpnCancel.ToMsg());

            return msg;
        }


        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(builder, "mIrNoteVanilla", this.mIrNoteVanilla);
            DumpTag(builder, "mStarAutoPlainCpnCancel", this.mStarAutoPlainCpnCancel);
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
