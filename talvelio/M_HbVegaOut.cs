/*
 * Holds message 4276, one vega result paired with the code of its underlying, copied to and from
 * keys 614 and 638 and dumped as text.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_HbVegaOut : CMsgBase
    {
        public double? dVega = null;                            /* Vega */
        public String sUnderCd = null;                          /* 기초자산코드 */

        public M_HbVegaOut()
        {
            m_iMsgNum = 4276;
            m_sMsgName = "M_HbVegaOut";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Both values are overwritten on each Load, while a null message leaves the previous
            // vega and code in place.
            dVega = p_pMsg.GetDblVal(614);
            sUnderCd = p_pMsg.GetStrVal(638);
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(614, dVega);
            pMsg.SetValue(638, sUnderCd);
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pSb, "dVega", dVega);
            DumpTag(pSb, "sUnderCd", sUnderCd);
            DumpEnd(pSb);
            return pSb.ToString();
        }
    } /* end of class M_HbVegaOut */
} /* end of namespace */
