/*
 * Carries two optional flags and an optional integer for message 4229, copied field by field to
 * and from a CMsg and dumped by ToString. Load overwrites all three and ToMsg writes all three,
 * even when they are null.
 */
using System.Text;

namespace talvelio
{
    public class M_HbCondMon : CMsgBase
    {
        public bool? bCondFixingYN = null;
        public bool? bCondIn = null;
        public int? iCpnNo = null;

        public M_HbCondMon()
        {
            m_iMsgNum = 4229;
            m_sMsgName = "M_HbCondMon";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each value is stored as returned, so a null from GetBoolVal stays null rather than
            // becoming false.
            bCondFixingYN = p_pMsg.GetBoolVal(2394);
            bCondIn = p_pMsg.GetBoolVal(2395);
            iCpnNo = p_pMsg.GetIntVal(4860);

        }

        public override CMsg ToMsg()
        {
            var lpMsg = new CMsg(m_iMsgNum);
            lpMsg.SetValue(2394, bCondFixingYN);
            lpMsg.SetValue(2395, bCondIn);
            lpMsg.SetValue(4860, iCpnNo);

            return lpMsg;
        }

        public override string ToString()
        {
            StringBuilder lpBuilder = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(lpBuilder, "bCondFixingYN", bCondFixingYN);
            DumpTag(lpBuilder, "bCondIn", bCondIn);
            DumpTag(lpBuilder, "iCpnNo", iCpnNo);

            DumpEnd(lpBuilder);
            return lpBuilder.ToString();
        }

    }

}
