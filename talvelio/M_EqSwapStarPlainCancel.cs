/*
 * Wraps message 4132, pairing the vanilla note under tag 4772 with the plain-cancel part under
 * 4794. Load reads both after checking the message number, ToMsg writes the non-null ones under
 * the same tags, and ToString dumps both.
 */
using System.Text;
namespace talvelio
{
    /// <summary>
    /// 계산응답_스타계산데이터 ID:4132
    /// interface class definition.
    /// </summary>
    public class M_EqSwapStarPlainCancel : CMsgBase
    {

        public M_IrNoteVanilla mIrNoteVanilla = null;
        public M_StarPlainCancel mStarPlainCancel = null;

        public M_EqSwapStarPlainCancel()
        {
            m_iMsgNum = 4132;
            m_sMsgName = "M_EqSwapStarPlainCancel";
        }

        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null) ) return;
            
            // The check compares this class's number, 4132, with the number the incoming message
            // reports about itself.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Both parts are rebuilt on every Load, so they are non-null afterwards even if a tag
            // is absent.
            this.mIrNoteVanilla = new M_IrNoteVanilla();
            this.mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            this.mStarPlainCancel = new M_StarPlainCancel();
            this.mStarPlainCancel.Load(p_pMsg.GetMsgVal(4794));
        }


        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            if ((this.mIrNoteVanilla != null) )
                msg.SetValue(4772, this.mIrNoteVanilla.ToMsg());
            if ((this.mStarPlainCancel != null) )
                msg.SetValue(4794, this.mStarPlainCancel.ToMsg());

            return msg;
        }


        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(builder, "mIrNoteVanilla", this.mIrNoteVanilla);
            DumpTag(builder, "mStarPlainCancel", this.mStarPlainCancel);
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
