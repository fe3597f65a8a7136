/*
 * Holds three string values of one message type and converts them both ways. Load copies them out
 * of a CMsg after CheckMsgNum has compared the expected and received message numbers. ToMsg writes
 * them back under the same three tags, and ToString renders them through the base dump helpers.
 */
using System;
using System.Text;


namespace talvelio
{
    /// <summary>
    /// 조기상환 스케쥴
    /// </summary>
    public class M_FiCancelSchedule : CMsgBase
    {
        /// <summary>
        /// 조기상환종료일
        /// </summary>
        public String nEndDate;

        /// <summary>
        /// 조기상환시작일
        /// </summary>
        public String nStartDate;

        /// <summary>
        /// 조기상환행사권리구분
        /// </summary>
        public String sCancelableRightSect;

        public M_FiCancelSchedule()
        {
            m_iMsgNum = 4195;
            m_sMsgName = "M_FiCancelSchedule";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // The two date fields are read with GetDateVal and the third with GetStrVal, but ToMsg
            // writes all three with the same SetValue call under the same tags.
            nEndDate = p_pMsg.GetDateVal(205);
            nStartDate = p_pMsg.GetDateVal(451);
            sCancelableRightSect = p_pMsg.GetStrVal(786);
        }

        public override CMsg ToMsg()
        {
            CMsg cRetMsg = new CMsg(m_iMsgNum);
            // SetValue is called for every field with no null check, unlike the nested members in
            // the other message classes, which are skipped when null.
            cRetMsg.SetValue(205, nEndDate);
            cRetMsg.SetValue(451, nStartDate);
            cRetMsg.SetValue(786, sCancelableRightSect);

            return cRetMsg;
        }


        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
 
            DumpTag(sb, "nEndDate", nEndDate);
            DumpTag(sb, "nStartDate", nStartDate);
            DumpTag(sb, "sCancelableRightSect", sCancelableRightSect);
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
