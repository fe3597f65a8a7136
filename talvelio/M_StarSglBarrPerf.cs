/*
 * Converts a single-barrier performance payoff to and from a CMsg numbered 3421, and dumps it as
 * text. The payoff holds five optional numeric terms stored as nullable doubles and two nested
 * conditions, an M_Range and an M_BarrCond. Load overwrites everything from the message, ToMsg
 * writes the numbers unconditionally and the conditions only when present, and ToString lists all
 * seven fields in declaration order.
 */
using System.Text;

namespace talvelio
{
    public class M_StarSglBarrPerf : CMsgBase
    {
        public double? dBonus;
        public double? dGearing;
        public double? dFixed;
        public double? dCap;
        public double? dFloor;
        public M_Range mRangeCond;
        public M_BarrCond mBarrCond;

        public M_StarSglBarrPerf()
        {
            this.m_iMsgNum = 3421;
            this.m_sMsgName = "M_StarSglBarrPerf";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all seven fields as they were.
            if (p_pMsg == null)
                return;
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            // The five numbers are overwritten on every Load, so a tag missing from the message
            // replaces the old value with whatever GetDblVal returns.
            this.dBonus = p_pMsg.GetDblVal(146);
            this.dGearing = p_pMsg.GetDblVal(275);
            this.dFixed = p_pMsg.GetDblVal(961);
            this.dCap = p_pMsg.GetDblVal(962);
            this.dFloor = p_pMsg.GetDblVal(963);
            // Both conditions are rebuilt on every Load, so afterward they are non-null and ToMsg
            // writes tags 988 and 4460.
            this.mRangeCond = new M_Range();
            this.mRangeCond.Load(p_pMsg.GetMsgVal(988));
            this.mBarrCond = new M_BarrCond();
            this.mBarrCond.Load(p_pMsg.GetMsgVal(4460));
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            // The five scalars reach SetValue even when null, while the two nested objects below
            // are skipped when null.
            msg.SetValue(146, this.dBonus);
            msg.SetValue(275, this.dGearing);
            msg.SetValue(961, this.dFixed);
            msg.SetValue(962, this.dCap);
            msg.SetValue(963, this.dFloor);
            if (this.mRangeCond != null)
                msg.SetValue(988, this.mRangeCond.ToMsg());
            if (this.mBarrCond != null)
                msg.SetValue(4460, this.mBarrCond.ToMsg());
            return msg;
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(stringBuilder, "dBonus", (object)this.dBonus);
            CMsgBase.DumpTag(stringBuilder, "dGearing", (object)this.dGearing);
            CMsgBase.DumpTag(stringBuilder, "dFixed", (object)this.dFixed);
            CMsgBase.DumpTag(stringBuilder, "dCap", (object)this.dCap);
            CMsgBase.DumpTag(stringBuilder, "dFloor", (object)this.dFloor);
            CMsgBase.DumpTag(stringBuilder, "mRangeCond", (object)this.mRangeCond);
            CMsgBase.DumpTag(stringBuilder, "mBarrCond", (object)this.mBarrCond);
            CMsgBase.DumpEnd(stringBuilder);
            return stringBuilder.ToString();
        }
    }
}
