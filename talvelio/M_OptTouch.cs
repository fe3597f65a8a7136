/*
 * Maps a CMsg numbered 3450 to a cash payment element, a touch-type string and an M_SglBarr, and
 * back again. Load and ToMsg use the same tags 938, 4434 and 4449, and ToString dumps the fields
 * in that order.
 */
using System.Text;

namespace talvelio
{
	public class M_OptTouch : CMsgBase
	{
		public M_RebateElmt mCashPmt;
		public string sTouchType;
		public M_SglBarr mSglBarr;
		public M_OptTouch()
		{
			this.m_iMsgNum = 3450;
			this.m_sMsgName = "M_OptTouch";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			// Both nested parts get new instances whatever the message holds. After a Load with a
			// non-null message, ToMsg therefore writes tags 938 and 4449 unless a caller resets
			// the fields.
			this.mCashPmt = new M_RebateElmt();
			this.mCashPmt.Load(p_pMsg.GetMsgVal(938));
			this.sTouchType = p_pMsg.GetStrVal(4434);
			this.mSglBarr = new M_SglBarr();
			this.mSglBarr.Load(p_pMsg.GetMsgVal(4449));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			if (this.mCashPmt != null)
			{
				pMsg.SetValue(938, this.mCashPmt.ToMsg());
			}
			// The string is written even when null, with no check.
			pMsg.SetValue(4434, this.sTouchType);
			if (this.mSglBarr != null)
			{
				pMsg.SetValue(4449, this.mSglBarr.ToMsg());
			}
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(sb, "mCashPmt", this.mCashPmt);
			CMsgBase.DumpTag(sb, "sTouchType", this.sTouchType);
			CMsgBase.DumpTag(sb, "mSglBarr", this.mSglBarr);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
