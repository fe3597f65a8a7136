/*
 * Holds one coupon schedule row in message 4186: a fixed amount, a period number, three dates and
 * a fixing flag. It copies these field by field between the object and a CMsg. Every field is
 * nullable or a string, so Load can store whatever the getters return, null included.
 */
using System.Text;

namespace talvelio
{
    public class M_FiCpnSchedule : CMsgBase
    {
        public double? dFixedAmt;
        public int? iPeriodNo;
        public string nFormerDate;
        public string nAfterDate;
        public string nCashflowDate;
        public bool? bAmtFixingYN;

        public M_FiCpnSchedule()
        {
            m_iMsgNum = 4186;
            m_sMsgName = "M_FiCpnSchedule";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            dFixedAmt = p_pMsg.GetDblVal(234);
            iPeriodNo = p_pMsg.GetIntVal(383);
            // Dates stay as the strings GetDateVal returns; nothing here parses them or checks
            // that the former, after and cashflow dates are in any order.
            nFormerDate = p_pMsg.GetDateVal(868);
            nAfterDate = p_pMsg.GetDateVal(869);
            nCashflowDate = p_pMsg.GetDateVal(1091);
            bAmtFixingYN = p_pMsg.GetBoolVal(2086);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Every scalar is passed to SetValue even when it is null, so what SetValue does with
            // null decides how a missing value appears in the output.
            pMsg.SetValue(234, dFixedAmt);
            pMsg.SetValue(383, iPeriodNo);
            pMsg.SetValue(868, nFormerDate);
            pMsg.SetValue(869, nAfterDate);
            pMsg.SetValue(1091, nCashflowDate);
            pMsg.SetValue(2086, bAmtFixingYN);

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSb, "dFixedAmt", dFixedAmt);
            DumpTag(pSb, "iPeriodNo", iPeriodNo);
            DumpTag(pSb, "nFormerDate", nFormerDate);
            DumpTag(pSb, "nAfterDate", nAfterDate);
            DumpTag(pSb, "nCashflowDate", nCashflowDate);
            DumpTag(pSb, "bAmtFixingYN", bAmtFixingYN);

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
