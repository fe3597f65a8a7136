/*
 * Converts message 4862 to and from two nullable integer ids (tags 598 and 599) and one string
 * (tag 771), with a plain text dump.
 */
namespace talvelio
{
	using System.Text;
	public class M_HbBlkRefVol : CMsgBase
	{
		public M_HbBlkRefVol()
		{
			m_iMsgNum = 4862;
			m_sMsgName = "M_HbBlkRefVol";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			// The ids are int? fields that start as null; Load overwrites both with whatever
			// GetIntVal returns.
			this.iVolCrvId = p_pMsg.GetIntVal(598);
			this.iRateCrvId = p_pMsg.GetIntVal(599);
			this.sVolType3 = p_pMsg.GetStrVal(771);
		}

		public int? iVolCrvId = default(int?);
		public int? iRateCrvId = default(int?);
		public string sVolType3;

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			// All three values are passed as they are, null included. No tag here is skipped the
			// way null nested messages are in other classes.
			lMsg.SetValue(598, this.iVolCrvId);
			lMsg.SetValue(599, this.iRateCrvId);
			lMsg.SetValue(771, this.sVolType3);
			return lMsg;
		}

		public override string ToString()
		{
			StringBuilder lSBuf = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(lSBuf, "iVolCrvId", this.iVolCrvId);
			CMsgBase.DumpTag(lSBuf, "iRateCrvId", this.iRateCrvId);
			CMsgBase.DumpTag(lSBuf, "sVolType3", this.sVolType3);
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
