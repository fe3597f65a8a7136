/*
 * Carries message 4173, which holds a price, a yield, a calculation date and two classification
 * strings. The values are copied to and from a CMsg and dumped as text.
 */
using System;

namespace talvelio
{
    public class M_FiYieldParam : CMsgBase
    {
        public string sYieldPriceType;
        public double? dPrice = null;
        public string nCalcDate;
        public string sBondPriceSect;
        public double? dYield = null;

        //
        // Constructor
        //
        public M_FiYieldParam()
        {
            m_iMsgNum = 4173;
            m_sMsgName = "M_FiYieldParam";
        }

        // Load message from CMsg object
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            // Nothing is reset before the reads, so each field takes exactly the value its tag
            // yields, including null.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            dPrice = (double?)p_pMsg.GetDblVal(388); // D_PRICE
            // The date is read with GetDateVal but kept as a string, and ToMsg hands that string
            // straight back to SetValue under the same tag, 558.
            nCalcDate = (string)p_pMsg.GetDateVal(558); // N_CALC_DATE
            dYield = (double?)p_pMsg.GetDblVal(1174); // D_YIELD
            sYieldPriceType = (string)p_pMsg.GetStrVal(1477); // SC_YIELD_PRICE_TYPE
            sBondPriceSect = (string)p_pMsg.GetStrVal(1576); // SC_BOND_PRICE_SECT
        }

        // Convert message to CMsg object
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );

            // Every field is written without a null check, in ascending tag order. Load reads them
            // and ToString prints them in that same order, not in the order the fields are
            // declared.
            pMsg.SetValue(388, dPrice ); // D_PRICE
            pMsg.SetValue(558, nCalcDate ); // N_CALC_DATE
            pMsg.SetValue(1174, dYield ); // D_YIELD
            pMsg.SetValue(1477, sYieldPriceType ); // SC_YIELD_PRICE_TYPE
            pMsg.SetValue(1576, sBondPriceSect ); // SC_BOND_PRICE_SECT

            return pMsg;
        }

        public override string ToString()
        {
            System.Text.StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pBuf, "dPrice", dPrice);
            DumpTag(pBuf, "nCalcDate", nCalcDate);
            DumpTag(pBuf, "dYield", dYield);
            DumpTag(pBuf, "sYieldPriceType", sYieldPriceType);
            DumpTag(pBuf, "sBondPriceSect", sBondPriceSect);
            DumpEnd(pBuf);
            return pBuf.ToString();
        }
    }

}
