/*
 * Carries a side, a currency and a notional amount, and maps them one to one onto tags 147, 170
 * and 343 of message 4181. Load, ToMsg and ToString all walk the three fields in the same order.
 */
using System.Text;

namespace talvelio
{
    public class M_FiInstInfo : CMsgBase
    {
        public string sBuySell;
        public string sCcy;
        public double? dNotionAmt;

        public M_FiInstInfo()
        {
            m_iMsgNum = 4181;
            m_sMsgName = "M_FiInstInfo";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Side and currency are stored as raw strings; no allowed values are checked here.
            sBuySell = p_pMsg.GetStrVal(147);
            sCcy = p_pMsg.GetStrVal(170);
            dNotionAmt = p_pMsg.GetDblVal(343);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(147, sBuySell);
            pMsg.SetValue(170, sCcy);
            pMsg.SetValue(343, dNotionAmt);

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSb, "sBuySell", sBuySell);
            DumpTag(pSb, "sCcy", sCcy);
            DumpTag(pSb, "dNotionAmt", dNotionAmt);

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
