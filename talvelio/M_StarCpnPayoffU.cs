/*
 * One coupon row, a coupon value with its nested M_RngPff range payoff, moved to and from a CMsg
 * numbered 3473. M_StarAutoBarrCpnPayoff keeps a list of these rows under tag 4520.
 */
using System.Text;

namespace talvelio
{
    public class M_StarCpnPayoffU : CMsgBase
    {
        public M_RngPff mRngPff;
        public double? dCoupon;

        public M_StarCpnPayoffU()
        {
            this.m_iMsgNum = 3473;
            this.m_sMsgName = "M_StarCpnPayoffU";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            // The coupon is read before the range payoff, although it is declared after it; ToMsg
            // and ToString keep this coupon-first order.
            this.dCoupon = p_pMsg.GetDblVal(522);
            // The range payoff is replaced on every Load, so ToMsg writes tag 4471 whenever Load
            // has passed the number check.
            this.mRngPff = new M_RngPff();
            this.mRngPff.Load(p_pMsg.GetMsgVal(4471));
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(522, this.dCoupon);
            if (this.mRngPff != null)
                msg.SetValue(4471, this.mRngPff.ToMsg());
            return msg;
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(stringBuilder, "dCoupon", (object)this.dCoupon);
            CMsgBase.DumpTag(stringBuilder, "mRngPff", (object)this.mRngPff);
            CMsgBase.DumpEnd(stringBuilder);
            return stringBuilder.ToString();
        }
    }
}
