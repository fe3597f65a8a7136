/*
 * Carries message 4194, a flat set of six guarantee-at-maturity terms: day count, frequency,
 * guarantee ratio, interest type, guaranteed amount and calculation type. Load copies each term
 * from its numbered key, ToMsg writes it back under the same key, and ToString dumps the terms in
 * that order.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_FiGrntMatur : CMsgBase
    {
        public String sDayCntConv = null;                       /* 이자율일수계산방법 */
        public String sFreq = null;                             /* 이자계산주기 */
        public double? dGrntYield = null;                       /* 원금보장비율 */
        public String sInterestType = null;                     /* 이자율적용방식 */
        public double? dMaturGrntAmt = null;                    /* 만기보장금액 */
        public String sGrntCalcType = null;                     /* 이자계산형식 */

        public M_FiGrntMatur()
        {
            m_iMsgNum = 4194;
            m_sMsgName = "M_FiGrntMatur";
        }

        public override void Load(CMsg p_pMsg)
        {
            // The expected and received message numbers go to CheckMsgNum before any field is
            // read.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every field is overwritten from the message, so a key missing from it replaces the
            // old value with whatever GetStrVal or GetDblVal return in that case.
            sDayCntConv = p_pMsg.GetStrVal(200);
            sFreq = p_pMsg.GetStrVal(253);
            dGrntYield = p_pMsg.GetDblVal(1759);
            sInterestType = p_pMsg.GetStrVal(1760);
            dMaturGrntAmt = p_pMsg.GetDblVal(2018);
            sGrntCalcType = p_pMsg.GetStrVal(4849);
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Null fields are still passed to SetValue. These key numbers must stay identical to
            // the ones in Load for a round trip to restore the same values.
            pMsg.SetValue(200, sDayCntConv);
            pMsg.SetValue(253, sFreq);
            pMsg.SetValue(1759, dGrntYield);
            pMsg.SetValue(1760, sInterestType);
            pMsg.SetValue(2018, dMaturGrntAmt);
            pMsg.SetValue(4849, sGrntCalcType);
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pSb, "sDayCntConv", sDayCntConv);
            DumpTag(pSb, "sFreq", sFreq);
            DumpTag(pSb, "dGrntYield", dGrntYield);
            DumpTag(pSb, "sInterestType", sInterestType);
            DumpTag(pSb, "dMaturGrntAmt", dMaturGrntAmt);
            DumpTag(pSb, "sGrntCalcType", sGrntCalcType);
            DumpEnd(pSb);
            return pSb.ToString();
        }
    } /* end of class M_FiGrntMatur */
} /* end of namespace */
