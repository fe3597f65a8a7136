/*
 * Holds four strings and an optional double read from message 4184, and writes them back under the
 * same field numbers. Load overwrites every field and ToMsg writes every field, null or not, so
 * nothing from an earlier load survives.
 */
using System.Text;

namespace talvelio
{
    public class M_FiCompoundCpn : CMsgBase
    {
        /// <summary>
        /// Starts null and holds whatever GetDblVal returns, so null and 0.0 stay distinct.
        /// </summary>
        public double? dIssueRate = null;
        public string sCmpndMethod;
        public string sDateRoll;
        public string sDayCntConv;
        public string sStubMethod;

        public M_FiCompoundCpn()
        {
            m_iMsgNum = 4184;
            m_sMsgName = "M_FiCompoundCpn";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            sCmpndMethod = p_pMsg.GetStrVal(177);
            sDateRoll = p_pMsg.GetStrVal(199);
            sDayCntConv = p_pMsg.GetStrVal(200);
            sStubMethod = p_pMsg.GetStrVal(464);
            dIssueRate = p_pMsg.GetDblVal(4765);

        }

        public override CMsg ToMsg()
        {
            var lpMsg = new CMsg(m_iMsgNum);
            // These field numbers (177, 199, 200, 464, 4765) must match the ones in Load, or a
            // round trip loses data.
            lpMsg.SetValue(177, sCmpndMethod);
            lpMsg.SetValue(199, sDateRoll);
            lpMsg.SetValue(200, sDayCntConv);
            lpMsg.SetValue(464, sStubMethod);
            lpMsg.SetValue(4765, dIssueRate);

            return lpMsg;
        }

        public override string ToString()
        {
            StringBuilder lpBuilder = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(lpBuilder, "sCmpndMethod", sCmpndMethod);
            DumpTag(lpBuilder, "sDateRoll", sDateRoll);
            DumpTag(lpBuilder, "sDayCntConv", sDayCntConv);
            DumpTag(lpBuilder, "sStubMethod", sStubMethod);
            DumpTag(lpBuilder, "dIssueRate", dIssueRate);

            DumpEnd(lpBuilder);
            return lpBuilder.ToString();
        }

    }

}
