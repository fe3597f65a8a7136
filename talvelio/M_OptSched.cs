/*
 * Converts message 3434 to and from three dates held as strings: Load fetches tags 205, 451 and
 * 558 with GetDateVal, and ToMsg writes the strings back under the same tags.
 */
using System.Text;

namespace talvelio
{
    public class M_OptSched : CMsgBase
    {
        public string nEndDate;
        public string nStartDate;
        public string nCalcDate;
        public M_OptSched()
        {
            m_iMsgNum = 3434;
            m_sMsgName = "M_OptSched";
        }
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns early and keeps the old dates.
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // M_StarSched reads these same three tags into fields with the same names, so both
            // schedule types share these date tag numbers.
            nEndDate = p_pMsg.GetDateVal(205);
            nStartDate = p_pMsg.GetDateVal(451);
            nCalcDate = p_pMsg.GetDateVal(558);
        }
        public override CMsg ToMsg()
        {
            CMsg o = new CMsg(m_iMsgNum);
            o.SetValue(205, nEndDate);
            o.SetValue(451, nStartDate);
            o.SetValue(558, nCalcDate);
            return o;
        }
        public override string ToString()
        {
            StringBuilder s;
            s = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(s, "nEndDate", nEndDate);
            DumpTag(s, "nStartDate", nStartDate);
            DumpTag(s, "nCalcDate", nCalcDate);
            DumpEnd(s);
            return s.ToString();
        }
    }
}
