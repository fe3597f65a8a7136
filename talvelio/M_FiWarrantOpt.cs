/*
 * Holds message 4191, the terms of an exercise option: price, quantity, exercise window and
 * expected date, a rate curve id, an outstanding amount and an exercise status. Load reads each
 * value from its key, ToMsg writes it back under the same key, and ToString dumps the values in
 * declaration order.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_FiWarrantOpt : CMsgBase
    {
        public double? dExerPrice = null;                       /* 행사가격 */
        /// <summary>
        /// All three date fields are kept as strings, filled by GetDateVal and handed back to
        /// SetValue unchanged.
        /// </summary>
        public String nExerEndDate = null;                      /* 행사종료일 */
        public String nExerStartDate = null;                    /* 행사개시일 */
        public double? dExerQty = null;                         /* 행사수량 */
        public int? iRateCrvId = null;                          /* 이자율CurveId */
        public String nExerDate = null;                         /* 예정행사일 */
        public double? dSharOutstanding = null;                 /* 발행잔액/주식수 */
        public String sExerStatus = null;                       /* 행사종류 */

        public M_FiWarrantOpt()
        {
            m_iMsgNum = 4191;
            m_sMsgName = "M_FiWarrantOpt";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            dExerPrice = p_pMsg.GetDblVal(186);
            // The window is read as end date from key 188 and start date from key 189, so swapping
            // these keys would invert the window.
            nExerEndDate = p_pMsg.GetDateVal(188);
            nExerStartDate = p_pMsg.GetDateVal(189);
            dExerQty = p_pMsg.GetDblVal(529);
            // The curve id is a nullable int, so null and id 0 remain distinct values here.
            iRateCrvId = p_pMsg.GetIntVal(599);
            nExerDate = p_pMsg.GetDateVal(1396);
            dSharOutstanding = p_pMsg.GetDblVal(1484);
            sExerStatus = p_pMsg.GetStrVal(2114);
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Every key must match the one used in Load. The date strings leave exactly as they
            // were loaded, with no reformatting in this method.
            pMsg.SetValue(186, dExerPrice);
            pMsg.SetValue(188, nExerEndDate);
            pMsg.SetValue(189, nExerStartDate);
            pMsg.SetValue(529, dExerQty);
            pMsg.SetValue(599, iRateCrvId);
            pMsg.SetValue(1396, nExerDate);
            pMsg.SetValue(1484, dSharOutstanding);
            pMsg.SetValue(2114, sExerStatus);
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pSb, "dExerPrice", dExerPrice);
            DumpTag(pSb, "nExerEndDate", nExerEndDate);
            DumpTag(pSb, "nExerStartDate", nExerStartDate);
            DumpTag(pSb, "dExerQty", dExerQty);
            DumpTag(pSb, "iRateCrvId", iRateCrvId);
            DumpTag(pSb, "nExerDate", nExerDate);
            DumpTag(pSb, "dSharOutstanding", dSharOutstanding);
            DumpTag(pSb, "sExerStatus", sExerStatus);
            DumpEnd(pSb);
            return pSb.ToString();
        }
    } /* end of class M_FiWarrantOpt */
} /* end of namespace */
