/*
 * Maps one amortization record, message number 4211, to and from a tagged CMsg. Load copies a type
 * string, start and end period numbers, a rate and an amount out of the message, ToMsg writes the
 * same five tags back, and ToString dumps them as text.
 */
using System;

namespace talvelio
{
    public class M_FiAmortInfo : CMsgBase
    {
        public int? iEndPeriodNo = null;
        public double? dRate = null;
        public int? iStartPeriodNo = null;
        public double? dAmt = null;
        public string sAmortType;

        //
        // Constructor
        //
        public M_FiAmortInfo()
        {
            m_iMsgNum = 4211;
            m_sMsgName = "M_FiAmortInfo";
        }

        // Load message from CMsg object
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            // A null message makes Load return at once and keeps the earlier field values. Past
            // this check every field is overwritten with whatever the getter returns for its tag,
            // null included.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            sAmortType = (string)p_pMsg.GetStrVal(116); // SC_AMORT_TYPE
            iEndPeriodNo = (int?)p_pMsg.GetIntVal(206); // I_END_PERIOD_NO
            dRate = (double?)p_pMsg.GetDblVal(396); // D_RATE
            iStartPeriodNo = (int?)p_pMsg.GetIntVal(452); // I_START_PERIOD_NO
            dAmt = (double?)p_pMsg.GetDblVal(503); // D_AMT
        }

        // Convert message to CMsg object
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );

            // All five values go to SetValue with no null check, in ascending tag order, the same
            // order Load reads them and ToString prints them.
            pMsg.SetValue(116, sAmortType ); // SC_AMORT_TYPE
            pMsg.SetValue(206, iEndPeriodNo ); // I_END_PERIOD_NO
            pMsg.SetValue(396, dRate ); // D_RATE
            pMsg.SetValue(452, iStartPeriodNo ); // I_START_PERIOD_NO
            pMsg.SetValue(503, dAmt ); // D_AMT

            return pMsg;
        }

        public override string ToString()
        {
            System.Text.StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pBuf, "sAmortType", sAmortType);
            DumpTag(pBuf, "iEndPeriodNo", iEndPeriodNo);
            DumpTag(pBuf, "dRate", dRate);
            DumpTag(pBuf, "iStartPeriodNo", iStartPeriodNo);
            DumpTag(pBuf, "dAmt", dAmt);
            DumpEnd(pBuf);
            return pBuf.ToString();
        }
    }

}
