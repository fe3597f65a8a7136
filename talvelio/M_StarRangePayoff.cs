/*
 * Converts between a CMsg numbered 3495 and a string plus one M_RngPff. Load and ToMsg both use
 * tags 449 and 4471, and ToString dumps the two fields.
 */
using System.Text;

namespace talvelio
{
	public class M_StarRangePayoff : CMsgBase
	{
		public string sStarUnderType;
		public M_RngPff mRngPff;
		public M_StarRangePayoff()
		{
			this.m_iMsgNum = 3495;
			this.m_sMsgName = "M_StarRangePayoff";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			this.sStarUnderType = p_pMsg.GetStrVal(449);
			// mRngPff is replaced by a new object on every Load with a non-null message, so ToMsg
			// then writes tag 4471. The string is written even when null.
			this.mRngPff = new M_RngPff();
			this.mRngPff.Load(p_pMsg.GetMsgVal(4471));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			pMsg.SetValue(449, this.sStarUnderType);
			if (this.mRngPff != null)
			{
				pMsg.SetValue(4471, this.mRngPff.ToMsg());
			}
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(sb, "sStarUnderType", this.sStarUnderType);
			CMsgBase.DumpTag(sb, "mRngPff", this.mRngPff);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
