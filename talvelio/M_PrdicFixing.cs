/*
 * Wraps a single nullable double, read from and written to tag 4118 of message 4220.
 */
using System.Xml.Serialization;
using System.Text;

namespace talvelio
{
/// <summary>
/// ZALRAVIK_PeriodicFixing
/// </summary>
    public class M_PrdicFixing : CMsgBase {
		public double? dPerfFixed = null; // perfFixed
		public M_PrdicFixing() {
			m_iMsgNum = 4220;
			m_sMsgName = "M_PrdicFixing";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Each non-null load overwrites the value with GetDblVal's result, while a null
			// message keeps the old value.
			dPerfFixed = p_pMsg.GetDblVal(4118);
		}

		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			// The value is passed to SetValue even when null.
			msg.SetValue(4118, dPerfFixed);
			return msg;
		}

		public override string ToString() {
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "dPerfFixed", dPerfFixed);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
