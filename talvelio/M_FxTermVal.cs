/*
 * Moves three nullable double values and one nested M_GreeksVal between object fields and a CMsg
 * of message number 3465. Load reads tags 845, 850, 1077 and 4511, ToMsg writes the fields back
 * under the same tags, and ToString dumps them in that order.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_FxTermVal : CMsgBase
	{
		public M_GreeksVal mGreeksVal;
		public Nullable <Double > dCashFlow = null;
		public Nullable <Double > dPv = null;
		public Nullable <Double > dOptValue = null;
		public M_FxTermVal()
		{
			this.m_iMsgNum = 3465;
			this.m_sMsgName = "M_FxTermVal";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			// The expected number and the incoming message's own number go to CheckMsgNum before
			// any field is touched.
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			this.dCashFlow = p_pMsg.GetDblVal(845);
			this.dPv = p_pMsg.GetDblVal(850);
			this.dOptValue = p_pMsg.GetDblVal(1077);
			this.mGreeksVal = new M_GreeksVal();
			this.mGreeksVal.Load(p_pMsg.GetMsgVal(4511));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			pMsg.SetValue(845, this.dCashFlow);
			pMsg.SetValue(850, this.dPv);
			pMsg.SetValue(1077, this.dOptValue);
			// The doubles are written even when null, but the nested value is skipped when null.
			// After any Load with a non-null message it is a fresh object, so tag 4511 is written.
			if (this.mGreeksVal != null)
			{
				pMsg.SetValue(4511, this.mGreeksVal.ToMsg());
			}
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(sb, "dCashFlow", this.dCashFlow);
			CMsgBase.DumpTag(sb, "dPv", this.dPv);
			CMsgBase.DumpTag(sb, "dOptValue", this.dOptValue);
			CMsgBase.DumpTag(sb, "mGreeksVal", this.mGreeksVal);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
