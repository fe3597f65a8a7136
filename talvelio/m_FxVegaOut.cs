/*
 * Maps message 3715 to and from a CMsg. Load reads a string from tag 171 and a nullable double
 * from tag 614, ToMsg writes both back under the same tags, and ToString dumps them.
 */
using System;
using System.Collections.Concurrent;
using System.Text;

namespace talvelio
{
    public class M_FxVegaOut : CMsgBase
    {
        public string sCcyPair;
        public Double? dVega = null;
        public M_FxVegaOut()
        {
            m_iMsgNum = 3715;
            m_sMsgName = "M_FxVegaOut";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            this.sCcyPair = p_pMsg.GetStrVal(171);
            this.dVega = p_pMsg.GetDblVal(614);
        }
        public override CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(this.m_iMsgNum);
            oMsg.SetValue(171, this.sCcyPair);
            // Written even when null; how a null value is stored is decided by CMsg.SetValue.
            oMsg.SetValue(614, this.dVega);
            return oMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sCcyPair", this.sCcyPair);
            DumpTag(sb, "dVega", this.dVega);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
