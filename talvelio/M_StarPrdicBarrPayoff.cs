/*
 * Holds message 4307 with the same three header strings and mMtrPff as M_StarPrdicAutoRangePayoff
 * (tags 382, 450, 4859 and 4925). It has no redemption list and carries an M_BarrPff under 4928
 * where that class has an M_RngPff. Load replaces both nested payoffs, ToMsg skips either one when
 * it is null, and ToString dumps the five fields in order.
 */
using System.Text;

namespace talvelio
{
    public class M_StarPrdicBarrPayoff : CMsgBase
    {
        public string sPerfBaseSect;
        public string sStarUnderTypeB;
        public string sPrdicPerfType;
        public M_PrdicPff mMtrPff;
        public M_BarrPff mFixBarrPff;

        public M_StarPrdicBarrPayoff()
        {
            m_iMsgNum = 4307;
            m_sMsgName = "M_StarPrdicBarrPayoff";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // The header strings are copied as returned by GetStrVal; no allowed values are
            // checked here.
            sPerfBaseSect = p_pMsg.GetStrVal(382);
            sStarUnderTypeB = p_pMsg.GetStrVal(450);
            sPrdicPerfType = p_pMsg.GetStrVal(4859);
            // Both nested payoffs are replaced on every Load, even when tag 4925 or 4928 is
            // absent.
            mMtrPff = new M_PrdicPff();
            mMtrPff.Load(p_pMsg.GetMsgVal(4925));
            mFixBarrPff = new M_BarrPff();
            mFixBarrPff.Load(p_pMsg.GetMsgVal(4928));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // The three strings are always passed to SetValue, null or not, while the nested
            // payoffs are written only when set.
            pMsg.SetValue(382, sPerfBaseSect);
            pMsg.SetValue(450, sStarUnderTypeB);
            pMsg.SetValue(4859, sPrdicPerfType);
            if(mMtrPff != null) pMsg.SetValue(4925, mMtrPff.ToMsg());
            if(mFixBarrPff != null) pMsg.SetValue(4928, mFixBarrPff.ToMsg());

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSb, "sPerfBaseSect", sPerfBaseSect);
            DumpTag(pSb, "sStarUnderTypeB", sStarUnderTypeB);
            DumpTag(pSb, "sPrdicPerfType", sPrdicPerfType);
            DumpTag(pSb, "mMtrPff", mMtrPff);
            DumpTag(pSb, "mFixBarrPff", mFixBarrPff);

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
