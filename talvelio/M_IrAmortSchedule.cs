/*
 * Copies one period number and one amount between a CMsg and two nullable fields. Load reads both
 * from a message whose number matches F_IR_AMORT_SCHEDULE, ToMsg writes them back under the same
 * field ids, and ToString dumps them in that same order.
 */
using System.Text;

namespace talvelio
{
    public class M_IrAmortSchedule : CMsgBase
    {
        public int? iPeriodNo = null;
        public double? dAmortAmt = null;

        public M_IrAmortSchedule()
        {
            m_iMsgNum = (int)EDerivative.F_IR_AMORT_SCHEDULE;
            m_sMsgName = "M_IrAmortSchedule";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before any assignment, so a reused instance keeps the values
            // it held before.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            iPeriodNo = p_pMsg.GetIntVal((int)EDerivative.F_PERIOD_NO);
            dAmortAmt = p_pMsg.GetDblVal((int)EDerivative.F_AMORT_AMT);
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue((int)EDerivative.F_PERIOD_NO, iPeriodNo);
            pMsg.SetValue((int)EDerivative.F_AMORT_AMT, dAmortAmt);
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "iPeriodNo", iPeriodNo);
            DumpTag(sb, "dAmortAmt", dAmortAmt);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
