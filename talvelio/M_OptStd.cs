/*
 * Holds the basic option terms, an option right and a strike, and moves them to and from a CMsg
 * numbered 3435. M_OptFwd and M_OptLbk embed it under tag 4479.
 */
using System.Text;

namespace talvelio
{
    public class M_OptStd : CMsgBase
    {
        public string sOptRight;
        public double? dStrike;

        public M_OptStd()
        {
            this.m_iMsgNum = 3435;
            this.m_sMsgName = "M_OptStd";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves both fields unchanged. So an M_OptStd that a parent built just
            // before this call keeps both fields null.
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            this.sOptRight = p_pMsg.GetStrVal(927);
            this.dStrike = p_pMsg.GetDblVal(928);
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            // Both values are written without null checks, so SetValue receives them as they
            // stand.
            msg.SetValue(927, this.sOptRight);
            msg.SetValue(928, this.dStrike);
            return msg;
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(stringBuilder, "sOptRight", (object)this.sOptRight);
            CMsgBase.DumpTag(stringBuilder, "dStrike", (object)this.dStrike);
            CMsgBase.DumpEnd(stringBuilder);
            return stringBuilder.ToString();
        }
    }
}
