/*
 * Carries message 4225, one monthly row of a performance filter: period number, two day counts,
 * two fixing flags with their values, and a monthly index value. Load copies eight values from
 * numbered keys, ToMsg writes them back under the same keys, and ToString dumps them in
 * declaration order.
 */
using System.Text;

namespace talvelio
{
    public class M_HbPerfFlterMon : CMsgBase
    {
        /// <summary>
        /// All eight fields are nullable and start as null. A row that was never loaded therefore
        /// passes null for each key to SetValue and dumps null values.
        /// </summary>
        public int? iPeriodNo = null;
        public int? iMonDPst = null;
        public int? iMonDTotal = null;                          /* 월총일수 */
        public bool? bFixingYN = null;                          /* Fixing여부 */
        public double? dMonValue = null;                        /* 월별지수값 */
        public double? dFixingRate = null;                      /* FixingRate */
        public bool? bIdxFixingYN = null;
        public double? dIdxFixingValue = null;

        public M_HbPerfFlterMon()
        {
            m_iMsgNum = 4225;
            m_sMsgName = "M_HbPerfFlterMon";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            iPeriodNo = p_pMsg.GetIntVal(383);
            iMonDPst = p_pMsg.GetIntVal(805);
            iMonDTotal = p_pMsg.GetIntVal(806);
            // Two separate flag-and-value pairs are read: key 874 with rate key 2990, and key 4857
            // with index value key 4858. Each value is read whether or not its flag is set.
            bFixingYN = p_pMsg.GetBoolVal(874);
            dMonValue = p_pMsg.GetDblVal(1617);
            dFixingRate = p_pMsg.GetDblVal(2990);
            bIdxFixingYN = p_pMsg.GetBoolVal(4857);
            dIdxFixingValue = p_pMsg.GetDblVal(4858);
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // The key order matches Load, so a row that is loaded and written back carries the
            // same keys.
            pMsg.SetValue(383, iPeriodNo);
            pMsg.SetValue(805, iMonDPst);
            pMsg.SetValue(806, iMonDTotal);
            pMsg.SetValue(874, bFixingYN);
            pMsg.SetValue(1617, dMonValue);
            pMsg.SetValue(2990, dFixingRate);
            pMsg.SetValue(4857, bIdxFixingYN);
            pMsg.SetValue(4858, dIdxFixingValue);
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pSb, "iPeriodNo", iPeriodNo);
            DumpTag(pSb, "iMonDPst", iMonDPst);
            DumpTag(pSb, "iMonDTotal", iMonDTotal);
            DumpTag(pSb, "bFixingYN", bFixingYN);
            DumpTag(pSb, "dMonValue", dMonValue);
            DumpTag(pSb, "dFixingRate", dFixingRate);
            DumpTag(pSb, "bIdxFixingYN", bIdxFixingYN);
            DumpTag(pSb, "dIdxFixingValue", dIdxFixingValue);
            DumpEnd(pSb);
            return pSb.ToString();
        }
    } /* end of class M_HbPerfFlterMon */
} /* end of namespace */
