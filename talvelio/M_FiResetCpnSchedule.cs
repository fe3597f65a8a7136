/*
 * Carries one reset coupon period of message 4535: a fixed amount, a period number, three dates
 * kept as strings and two yes/no flags. M_FiResetFixed loads one of these for each element of its
 * tag-5164 array and writes them back in list order.
 */
using System.Windows;
using System.Text;

namespace talvelio
{
    public class M_FiResetCpnSchedule : CMsgBase
    {
        public double? dFixedAmt = null;
        public int? iPeriodNo = null;
        public string nFormerDate;
        public string nAfterDate;
        public string nCashflowDate;
        /// <summary>
        /// The nullable flags stay null until Load assigns them, so an unset flag is distinct from
        /// false.
        /// </summary>
        public bool? bAmtFixingYN = null;
        public bool? bResetDateYN = null;
        public M_FiResetCpnSchedule()
        {
            m_iMsgNum = 4535;
            m_sMsgName = "M_FiResetCpnSchedule";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was, all null on a fresh row.
            if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			this.dFixedAmt = p_pMsg.GetDblVal(234);
            this.iPeriodNo = p_pMsg.GetIntVal(383);
            this.nFormerDate = p_pMsg.GetDateVal(868);
            this.nAfterDate = p_pMsg.GetDateVal(869);
            this.nCashflowDate = p_pMsg.GetDateVal(1091);
            this.bAmtFixingYN = p_pMsg.GetBoolVal(2086);
            this.bResetDateYN = p_pMsg.GetBoolVal(5163);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg;
            pMsg = new CMsg(m_iMsgNum);
            // Every field is written each time, null ones included; the tags must stay equal to
            // those that Load reads.
            pMsg.SetValue(234, this.dFixedAmt);
            pMsg.SetValue(383, this.iPeriodNo);
            pMsg.SetValue(868, this.nFormerDate);
            pMsg.SetValue(869, this.nAfterDate);
            pMsg.SetValue(1091, this.nCashflowDate);
            pMsg.SetValue(2086, this.bAmtFixingYN);
            pMsg.SetValue(5163, this.bResetDateYN);
            return pMsg;
        }
		public override string ToString()
		{
			StringBuilder s;
			s = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(s, "dFixedAmt", this.dFixedAmt);
			DumpTag(s, "iPeriodNo", this.iPeriodNo);
			DumpTag(s, "nFormerDate", this.nFormerDate);
			DumpTag(s, "nAfterDate", this.nAfterDate);
			DumpTag(s, "nCashflowDate", this.nCashflowDate);
			DumpTag(s, "bAmtFixingYN", this.bAmtFixingYN);
			DumpTag(s, "bResetDateYN", this.bResetDateYN);
			DumpEnd(s);
			return s.ToString();
		}		
    }
}
