/*
 * Converts message 3455 to and from a cash payment block (M_RebateElmt, tag 938), a barrier type
 * string (tag 4430), a single barrier (M_SglBarr, tag 4449) and an M_OptAccr block (tag 4501).
 * Load rebuilds every nested object, ToMsg skips the ones that are null, and ToString dumps each
 * field by name.
 */
namespace talvelio
{
	using System.Text;
	public class M_OptAccrBarr : CMsgBase
	{
		public M_OptAccrBarr()
		{
			m_iMsgNum = 3455;
			m_sMsgName = "M_OptAccrBarr";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			// The field is named mCashPmt but holds an M_RebateElmt, and tag 938 is what links it.
			this.mCashPmt = new M_RebateElmt();
			this.mCashPmt.Load(p_pMsg.GetMsgVal(938));
			this.sSglBarrTypeB = p_pMsg.GetStrVal(4430);
			this.mSglBarr = new M_SglBarr();
			this.mSglBarr.Load(p_pMsg.GetMsgVal(4449));
			this.mOptAccr = new M_OptAccr();
			this.mOptAccr.Load(p_pMsg.GetMsgVal(4501));
		}

		public M_RebateElmt mCashPmt;
		public string sSglBarrTypeB;
		public M_SglBarr mSglBarr;
		public M_OptAccr mOptAccr;

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			if (this.mCashPmt != null)
			{
				lMsg.SetValue(938, this.mCashPmt.ToMsg());
			}
			// The barrier type string is always written, null included. The nested blocks around
			// it are written only when they are set.
			lMsg.SetValue(4430, this.sSglBarrTypeB);
			if (this.mSglBarr != null)
			{
				lMsg.SetValue(4449, this.mSglBarr.ToMsg());
			}
			if (this.mOptAccr != null)
			{
				lMsg.SetValue(4501, this.mOptAccr.ToMsg());
			}
			return lMsg;
		}

		public override string ToString()
		{
			StringBuilder lSBuf = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(lSBuf, "mCashPmt", this.mCashPmt);
			CMsgBase.DumpTag(lSBuf, "sSglBarrTypeB", this.sSglBarrTypeB);
			CMsgBase.DumpTag(lSBuf, "mSglBarr", this.mSglBarr);
			CMsgBase.DumpTag(lSBuf, "mOptAccr", this.mOptAccr);
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
