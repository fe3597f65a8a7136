/*
 * Maps message 4133 to a vanilla note at tag 4772 and a range part at tag 4795, using the same
 * Load, ToMsg and ToString pattern as the other star messages here.
 */
using System.Text;
namespace talvelio
{
    /// <summary>
    /// 계산응답_스타계산데이터 ID:4133
    /// interface class definition.
    /// </summary>
    public class M_EqSwapStarRange : CMsgBase
    {

        public M_IrNoteVanilla mIrNoteVanilla = null;
        public M_StarRange mStarRange = null;

        public M_EqSwapStarRange()
        {
            m_iMsgNum = 4133;
            m_sMsgName = "M_EqSwapStarRange";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null argument returns at once and changes nothing.
            if ((p_pMsg == null) ) return;
            
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // New part objects are created on each call, so after Load both fields are set
            // regardless of which tags the message holds.
            this.mIrNoteVanilla = new M_IrNoteVanilla();
            this.mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            this.mStarRange = new M_StarRange();
            this.mStarRange.Load(p_pMsg.GetMsgVal(4795));
        }


        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            if ((this.mIrNoteVanilla != null) )
                msg.SetValue(4772, this.mIrNoteVanilla.ToMsg());
            // Each part is written only when non-null.
            if ((this.mStarRange != null) )
                msg.SetValue(4795, this.mStarRange.ToMsg());

            return msg;
        }


        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(builder, "mIrNoteVanilla", this.mIrNoteVanilla);
            DumpTag(builder, "mStarRange", this.mStarRange);
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
