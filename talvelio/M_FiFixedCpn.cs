/*
 * Holds five strings and an optional double for message 4185 and copies them one-to-one to and
 * from the message. Load overwrites every field and ToMsg writes every field, including nulls.
 * Fields 199, 200, 464 and 4765 use the same numbers as in M_FiCompoundCpn.
 */
using System.Text;

namespace talvelio
{
    public class M_FiFixedCpn : CMsgBase
    {
        public double? dIssueRate = null;
        public string sDateRoll;
        public string sDayCntConv;
        public string sFreq;
        public string sPayTmPt;
        public string sStubMethod;

        public M_FiFixedCpn()
        {
            m_iMsgNum = 4185;
            m_sMsgName = "M_FiFixedCpn";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            sDateRoll = p_pMsg.GetStrVal(199);
            sDayCntConv = p_pMsg.GetStrVal(200);
            sFreq = p_pMsg.GetStrVal(253);
            sPayTmPt = p_pMsg.GetStrVal(378);
            sStubMethod = p_pMsg.GetStrVal(464);
            // Stays null when GetDblVal returns null, so an unset rate is not turned into 0.
            dIssueRate = p_pMsg.GetDblVal(4765);

        }

        public override CMsg ToMsg()
        {
            var lpMsg = new CMsg(m_iMsgNum);
            // The writes follow the same field order as Load. When adding a field, keep its number
            // paired with the one Load reads.
            lpMsg.SetValue(199, sDateRoll);
            lpMsg.SetValue(200, sDayCntConv);
            lpMsg.SetValue(253, sFreq);
            lpMsg.SetValue(378, sPayTmPt);
            lpMsg.SetValue(464, sStubMethod);
            lpMsg.SetValue(4765, dIssueRate);

            return lpMsg;
        }

        public override string ToString()
        {
            StringBuilder lpBuilder = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(lpBuilder, "sDateRoll", sDateRoll);
            DumpTag(lpBuilder, "sDayCntConv", sDayCntConv);
            DumpTag(lpBuilder, "sFreq", sFreq);
            DumpTag(lpBuilder, "sPayTmPt", sPayTmPt);
            DumpTag(lpBuilder, "sStubMethod", sStubMethod);
            DumpTag(lpBuilder, "dIssueRate", dIssueRate);

            DumpEnd(lpBuilder);
            return lpBuilder.ToString();
        }

    }

}
