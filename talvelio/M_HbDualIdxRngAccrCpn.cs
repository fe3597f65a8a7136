/*
 * Holds one accrual coupon entry in message 4240: a fixed rate, an accrual number and a nested
 * M_HbDualIdxRngAccrCond. The condition travels under tag 4875, the same tag
 * M_HbDualIdxRngAccrPayoff uses, so both classes embed the condition type the same way.
 */
using System.Text;

namespace talvelio
{
    public class M_HbDualIdxRngAccrCpn : CMsgBase
    {
        public double? dFixedRate;
        public int? iAccrNo;
        public M_HbDualIdxRngAccrCond mHbDualIdxRngAccrCond;

        public M_HbDualIdxRngAccrCpn()
        {
            m_iMsgNum = 4240;
            m_sMsgName = "M_HbDualIdxRngAccrCpn";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            dFixedRate = p_pMsg.GetDblVal(239);
            // iAccrNo comes from tag 4863 and the condition is rebuilt from 4875 on every Load;
            // the two values are not cross-checked here.
            iAccrNo = p_pMsg.GetIntVal(4863);
            mHbDualIdxRngAccrCond = new M_HbDualIdxRngAccrCond();
            mHbDualIdxRngAccrCond.Load(p_pMsg.GetMsgVal(4875));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(239, dFixedRate);
            pMsg.SetValue(4863, iAccrNo);
            // The condition is written only when non-null, while the rate and the number are
            // always passed to SetValue.
            if(mHbDualIdxRngAccrCond != null) pMsg.SetValue(4875, mHbDualIdxRngAccrCond.ToMsg());

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSb, "dFixedRate", dFixedRate);
            DumpTag(pSb, "iAccrNo", iAccrNo);
            DumpTag(pSb, "mHbDualIdxRngAccrCond", mHbDualIdxRngAccrCond);

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
