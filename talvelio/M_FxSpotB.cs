/*
 * Wraps a single spot rate as message 4453 and copies it to and from tag 2324 of a CMsg.
 */
using System.Windows;
using System.Text;

namespace talvelio
{
    public class M_FxSpotB : CMsgBase
    {
        public double? dSpotRate = null;
        public M_FxSpotB()
        {
            m_iMsgNum = 4453;
            m_sMsgName = "M_FxSpotB";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves dSpotRate as it was, which is null if it was never loaded.
            if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			this.dSpotRate = p_pMsg.GetDblVal(2324);
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg;
            pMsg = new CMsg(m_iMsgNum);
            // The rate is written even when null.
            pMsg.SetValue(2324, this.dSpotRate);
            return pMsg;
        }
		public override string ToString()
		{
			StringBuilder s;
			s = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(s, "dSpotRate", this.dSpotRate);
			DumpEnd(s);
			return s.ToString();
		}
    }
}
