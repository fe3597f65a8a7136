/*
 * Maps message 4239, a flat record of four nullable integers, a nullable flag and a nullable rate,
 * with no nested parts. Load reads each field from its tag, ToMsg writes all six back under the
 * same tags, and ToString dumps them in the same order.
 */
using System.Text;
namespace talvelio
{
    /// <summary>
    /// 계산응답_이중지표구간누적월간 ID:4239
    /// interface class definition.
    /// </summary>
    public class M_HbDualIdxRngAccrMon : CMsgBase
    {

        public int? iPeriodNo = null;
        public int? iAccrDPst = null;
        public int? iAccrDTotal = null;
        public int? iAccrDCndIn = null;
        public bool? bFixingYN = null;
        public double? dFixingRate = null;

        public M_HbDualIdxRngAccrMon()
        {
            m_iMsgNum = 4239;
            m_sMsgName = "M_HbDualIdxRngAccrMon";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before the number check and leaves every field unchanged.
            if ((p_pMsg == null) ) return;
            
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Fields are read in ascending tag order, from 383 to 2990.
            this.iPeriodNo = p_pMsg.GetIntVal(383);
            this.iAccrDPst = p_pMsg.GetIntVal(808);
            this.iAccrDTotal = p_pMsg.GetIntVal(809);
            this.iAccrDCndIn = p_pMsg.GetIntVal(810);
            this.bFixingYN = p_pMsg.GetBoolVal(874);
            this.dFixingRate = p_pMsg.GetDblVal(2990);
        }


        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            // All six values go to SetValue whether or not they are null, in the order Load reads
            // them.
            msg.SetValue(383, this.iPeriodNo);
            msg.SetValue(808, this.iAccrDPst);
            msg.SetValue(809, this.iAccrDTotal);
            msg.SetValue(810, this.iAccrDCndIn);
            msg.SetValue(874, this.bFixingYN);
            msg.SetValue(2990, this.dFixingRate);

            return msg;
        }


        public override string ToString()
        {
            // The dump follows the same field order as Load and ToMsg.
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);
            
            DumpTag(builder, "iPeriodNo", this.iPeriodNo);
            DumpTag(builder, "iAccrDPst", this.iAccrDPst);
            DumpTag(builder, "iAccrDTotal", this.iAccrDTotal);
            DumpTag(builder, "iAccrDCndIn", this.iAccrDCndIn);
            DumpTag(builder, "bFixingYN", this.bFixingYN);
            DumpTag(builder, "dFixingRate", this.dFixingRate);
            DumpEnd(builder);

            return builder.ToString();
        }
        
        
    }
}
