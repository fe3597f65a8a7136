/*
 * Converts message 1848 to and from the string sCcyPair and the nullable double dFxVol: Load reads
 * tags 171 and 1509, ToMsg writes them back under the same tags, and ToString lists both.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_ZalravikHybridQuantoFxVol : CMsgBase
    {
        public string sCcyPair;
        public Nullable<double> dFxVol = null;
        public M_ZalravikHybridQuantoFxVol()
        {
            m_iMsgNum = 1848;
            m_sMsgName = "M_ZalravikHybridQuantoFxVol";
        }
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before either field is assigned, so earlier values remain.
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            sCcyPair = p_pMsg.GetStrVal(171);
            dFxVol = p_pMsg.GetDblVal(1509);
        }
        public override CMsg ToMsg()
        {
            CMsg o = new CMsg(m_iMsgNum);
            o.SetValue(171, sCcyPair);
            o.SetValue(1509, dFxVol);
            return o;
        }
        public override string ToString()
        {
            StringBuilder s;
            s = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(s, "sCcyPair", sCcyPair);
            DumpTag(s, "dFxVol", dFxVol);
            DumpEnd(s);
            return s.ToString();
        }
    }
}
