/*
 * Maps a flat message of two strings and two optional doubles onto public fields. Load copies tags
 * 170, 344, 862 and 863 into the fields, ToMsg writes the same four tags into a new message, and
 * ToString dumps them under the message title.
 */
using System.Text;

namespace talvelio
{
    public class M_IrCcyQuanto : CMsgBase
    {

        public string sCcy;

        public string sNotionCcy;

        public double? dFxCorrCoeff = null;

        public double? dFxYearVol = null;

        public M_IrCcyQuanto()
        {
            // Load compares this number with the incoming message, and ToMsg stamps it on the
            // message it builds.
            m_iMsgNum = (int)3697;

            m_sMsgName = "M_IrCcyQuanto";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            sCcy = p_pMsg.GetStrVal(170);
            sNotionCcy = p_pMsg.GetStrVal(344);
            dFxCorrCoeff = p_pMsg.GetDblVal(862);
            dFxYearVol = p_pMsg.GetDblVal(863);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(170, sCcy);
            pMsg.SetValue(344, sNotionCcy);
            // The doubles are passed as nullable values, so an unset field reaches SetValue as
            // null rather than as zero.
            pMsg.SetValue(862, dFxCorrCoeff);
            pMsg.SetValue(863, dFxYearVol);


            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder pDump;

            pDump = DumpBegin(m_iMsgNum, m_sMsgName); // title

            DumpTag(pDump, "sCcy", sCcy);

            DumpTag(pDump, "sNotionCcy", sNotionCcy);

            DumpTag(pDump, "dFxCorrCoeff", dFxCorrCoeff);

            DumpTag(pDump, "dFxYearVol", dFxYearVol);


            DumpEnd(pDump);

            return pDump.ToString();
        }
    }
}
