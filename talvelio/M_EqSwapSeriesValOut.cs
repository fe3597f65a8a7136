/*
 * Converts message 4112 to and from three nested parts. Load checks the incoming number and builds
 * each part from the sub-message under its tag. ToMsg rebuilds a CMsg from whichever parts are
 * set, and ToString dumps the same parts in the same order.
 */
using System.Text;
namespace talvelio
{
    /// <summary>
    /// 계산응답_수익시계열계산출력 ID:4112
    /// interface class definition.
    /// </summary>
    public class M_EqSwapSeriesValOut : CMsgBase
    {

        public M_EqSwapNetOut mEqSwapNetOut = null;
        public M_IrNoteOut mIrNoteOut = null;
        public M_SeriesValOut mSeriesValOut = null;

        public M_EqSwapSeriesValOut()
        {
            m_iMsgNum = 4112;
            m_sMsgName = "M_EqSwapSeriesValOut";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before the number check, leaving the current parts untouched.
            if ((p_pMsg == null) ) return;
            
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Once past the number check, each part is replaced by a new instance whether or not
            // its tag is present. So after Load none of the three fields is null, and a later
            // ToMsg writes all three tags.
            this.mEqSwapNetOut = new M_EqSwapNetOut();
            this.mEqSwapNetOut.Load(p_pMsg.GetMsgVal(1506));
            this.mIrNoteOut = new M_IrNoteOut();
            this.mIrNoteOut.Load(p_pMsg.GetMsgVal(4773));
            this.mSeriesValOut = new M_SeriesValOut();
            this.mSeriesValOut.Load(p_pMsg.GetMsgVal(4774));
        }


        /// <summary>
        /// A part set to null is skipped, so its tag is absent from the result.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            if ((this.mEqSwapNetOut != null) )
                msg.SetValue(1506, this.mEqSwapNetOut.ToMsg());
            if ((this.mIrNoteOut != null) )
                msg.SetValue(4773, this.mIrNoteOut.ToMsg());
            if ((this.mSeriesValOut != null) )
                msg.SetValue(4774, this.mSeriesValOut.ToMsg());

            return msg;
        }


        public override string ToString()
        {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(builder, "mEqSwapNetOut", this.mEqSwapNetOut);
            DumpTag(builder, "mIrNoteOut", this.mIrNoteOut);
            DumpTag(builder, "mSeriesValOut", this.mSeriesValOut);
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
