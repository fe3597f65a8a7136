/*
 * Converts message 4196 between a CMsg and two plain fields: a date kept as a string under tag 198
 * and a nullable amount under tag 503. Load reads them, ToMsg writes them, and ToString dumps
 * them.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_GrntAmtList: CMsgBase
    {
        public M_GrntAmtList()
        {
            m_iMsgNum = 4196;
            m_sMsgName = "M_GrntAmtList";
        }


        public String  nDate = null;            /* Tag# :  198,  Fld# :  0,  Desc# : */
        public Double? dAmt = null;            /* Tag# :  503,  Fld# :  0,  Desc# : */

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());


            // The date is held as the text GetDateVal returns and is passed back to SetValue as
            // that same string.
            nDate = p_pMsg.GetDateVal (198); /*Tag# :  198,   Fld# :  0,  Desc# : */
            dAmt = p_pMsg.GetDblVal(503); /*Tag# :  503,   Fld# :  0,  Desc# : */

        }
        public override CMsg ToMsg()
        {
            CMsg mMsg = new CMsg(m_iMsgNum);

            mMsg.SetValue(198, nDate); /* Tag#: 198, Fld#:  0 , Desc# :*/
            mMsg.SetValue(503, dAmt); /* Tag#: 503, Fld#:  0 , Desc# : */

            return mMsg;
        }

        public override String ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "nDate", nDate);
            DumpTag(buf, "dAmt", dAmt);

            DumpEnd (buf);

            return buf.ToString();
        }
    }
}
