/*
 * Carries message 4128 as two nested parts, the vanilla note under tag 4772 and the double-barrier
 * part under 4790. Load fills both from a CMsg after the number check, ToMsg writes back the
 * non-null ones, and ToString dumps them.
 */
using System.Text;
namespace talvelio
{
    /// <summary>
    /// 계산응답_스타계산데이터 ID:4128
    /// interface class definition.
    /// </summary>
    public class M_EqSwapStarAutoDblBarr : CMsgBase
    {

        public M_IrNoteVanilla mIrNoteVanilla = null;
        public M_StarAutoDblBarr mStarAutoDblBarr = null;

        public M_EqSwapStarAutoDblBarr()
        {
            m_iMsgNum = 4128;
            m_sMsgName = "M_EqSwapStarAutoDblBarr";
        }

        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null) ) return;
            
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Both fields get fresh instances on every Load that passes the number check, even
            // when a tag is missing from the message. Objects that an earlier Load put in these
            // fields are no longer the ones this message holds.
            this.mIrNoteVanilla = new M_IrNoteVanilla();
            this.mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            this.mStarAutoDblBarr = new M_StarAutoDblBarr();
            this.mStarAutoDblBarr.Load(p_pMsg.GetMsgVal(4790));
        }


        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            if ((this.mIrNoteVanilla != null) )
                msg.SetValue(4772, this.mIrNoteVanilla.ToMsg());
            if ((this.mStarAutoDblBarr != null) )
                msg.SetValue(4790, this.mStarAutoDblBarr.ToMsg());

            return msg;
        }


        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(builder, "mIrNoteVanilla", this.mIrNoteVanilla);
            DumpTag(builder, "mStarAutoDblBarr", this.mStarAutoDblBarr);
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
