/*
 * Converts message 2182 to and from a single nullable fixed coupon under tag 977. It is the row
 * type that M_StarAutoPlainCpnCancelPayoff loads from tag 4313.
 */
namespace talvelio
{
	using System.Text;
	public class M_ZalravikStarCancel : CMsgBase
	{
		public M_ZalravikStarCancel()
		{
			m_iMsgNum = 2182;
			m_sMsgName = "M_ZalravikStarCancel";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message returns before the number check, so dFixedCpn keeps its previous
			// value, which is null on a new instance.
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			this.dFixedCpn = p_pMsg.GetDblVal(977);
		}

		public double? dFixedCpn = default(double?);

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			// The coupon is always written, null included.
			lMsg.SetValue(977, this.dFixedCpn);
			return lMsg;
		}

		public override string ToString()
		{
			StringBuilder lSBuf = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(lSBuf, "dFixedCpn", this.dFixedCpn);
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
