/*
 * Holds message 4214, a notional made of a currency code and an amount, copied to and from keys
 * 170 and 343 and dumped as text.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_HbNotionalInfo : CMsgBase
    {
        public String sCcy = null;                              /* 통화코드 */
        public double? dNotionAmt = null;                       /* 액면금액 */

        public M_HbNotionalInfo()
        {
            m_iMsgNum = 4214;
            m_sMsgName = "M_HbNotionalInfo";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Both fields are overwritten on each Load, and the amount stays a nullable double, so
            // null is distinct from a zero notional.
            sCcy = p_pMsg.GetStrVal(170);
            dNotionAmt = p_pMsg.GetDblVal(343);
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(170, sCcy);
            pMsg.SetValue(343, dNotionAmt);
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pSb, "sCcy", sCcy);
            DumpTag(pSb, "dNotionAmt", dNotionAmt);
            DumpEnd(pSb);
            return pSb.ToString();
        }
    } /* end of class M_HbNotionalInfo */
} /* end of namespace */
