/*
 * Converts message 3459 to and from a nested M_BarrHitInfo and the nullable int iRungHitNo: Load
 * reads tag 891 as a child message and tag 898 as an int, and ToMsg writes them back under the
 * same tags.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_MonLadder : CMsgBase
    {
        public M_BarrHitInfo mBarrHitInfo;
        public Nullable<int> iRungHitNo = null;
        public M_MonLadder()
        {
            m_iMsgNum = 3459;
            m_sMsgName = "M_MonLadder";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // A new child is built on every Load, so mBarrHitInfo is non-null afterwards and ToMsg
            // writes tag 891 for any object loaded from a message.
            mBarrHitInfo = new M_BarrHitInfo();
            mBarrHitInfo.Load(p_pMsg.GetMsgVal(891));
            iRungHitNo = p_pMsg.GetIntVal(898);
        }
        public override CMsg ToMsg()
        {
            CMsg o = new CMsg(m_iMsgNum);
            if (mBarrHitInfo != null)
            {
                o.SetValue(891, mBarrHitInfo.ToMsg());
            }
            o.SetValue(898, iRungHitNo);
            return o;
        }
        public override string ToString()
        {
            StringBuilder s;
            s = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(s, "mBarrHitInfo", mBarrHitInfo);
            DumpTag(s, "iRungHitNo", iRungHitNo);
            DumpEnd(s);
            return s.ToString();
        }
    }
}
