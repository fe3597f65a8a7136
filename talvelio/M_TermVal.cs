/*
 * Converts message 3467 to and from three nullable doubles and a nested M_GreeksVal. Load reads
 * tags 845, 850 and 1044 as doubles and then rebuilds the child from tag 4511, and ToMsg writes
 * them back in that order.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_TermVal : CMsgBase
    {
        public M_GreeksVal mGreeksVal;
        public Nullable<double> dCashFlow = null;
        public Nullable<double> dPv = null;
        public Nullable<double> dRedmProb = null;
        public M_TermVal()
        {
            m_iMsgNum = 3467;
            m_sMsgName = "M_TermVal";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            dCashFlow = p_pMsg.GetDblVal(845);
            dPv = p_pMsg.GetDblVal(850);
            dRedmProb = p_pMsg.GetDblVal(1044);
            // The child is read after the scalars, not in declaration order, and is always a new
            // instance, so ToMsg emits tag 4511 for any object that has run Load with a message.
            mGreeksVal = new M_GreeksVal();
            mGreeksVal.Load(p_pMsg.GetMsgVal(4511));
        }
        public override CMsg ToMsg()
        {
            CMsg o = new CMsg(m_iMsgNum);
            o.SetValue(845, dCashFlow);
            o.SetValue(850, dPv);
            o.SetValue(1044, dRedmProb);
            if (mGreeksVal != null)
            {
                o.SetValue(4511, mGreeksVal.ToMsg());
            }
            return o;
        }
        public override string ToString()
        {
            StringBuilder s;
            s = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(s, "dCashFlow", dCashFlow);
            DumpTag(s, "dPv", dPv);
            DumpTag(s, "dRedmProb", dRedmProb);
            DumpTag(s, "mGreeksVal", mGreeksVal);
            DumpEnd(s);
            return s.ToString();
        }
    }
}
