/*
 * Maps the string sBarrTouchCond and the nullable int iBarrUndTchCnt to and from message 3413:
 * Load reads tags 131 and 2477, ToMsg writes the same two tags back, and ToString dumps both
 * fields as text.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_BarrCond : CMsgBase
    {
        public string sBarrTouchCond;
        public Nullable<int> iBarrUndTchCnt = null;
        public M_BarrCond()
        {
            m_iMsgNum = 3413;
            m_sMsgName = "M_BarrCond";
        }
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before either field is assigned, so the earlier values stay
            // rather than being cleared.
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            sBarrTouchCond = p_pMsg.GetStrVal(131);
            iBarrUndTchCnt = p_pMsg.GetIntVal(2477);
        }
        public override CMsg ToMsg()
        {
            CMsg o = new CMsg(m_iMsgNum);
            o.SetValue(131, sBarrTouchCond);
            o.SetValue(2477, iBarrUndTchCnt);
            return o;
        }
        public override string ToString()
        {
            StringBuilder s;
            s = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(s, "sBarrTouchCond", sBarrTouchCond);
            DumpTag(s, "iBarrUndTchCnt", iBarrUndTchCnt);
            DumpEnd(s);
            return s.ToString();
        }
    }
}
