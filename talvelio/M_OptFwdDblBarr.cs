/*
 * Converts message 3442 to and from the same fields as M_OptDblBarr, with two differences. It adds
 * a forward start date (tag 939), and it reads its barrier type from tag 4432 instead of 4431. The
 * nested M_DblBarr still uses tag 4450, is rebuilt on each Load and is left out of ToMsg when
 * null.
 */
namespace talvelio
{
	using System.Text;
	public class M_OptFwdDblBarr : CMsgBase
	{
		public M_OptFwdDblBarr()
		{
			m_iMsgNum = 3442;
			m_sMsgName = "M_OptFwdDblBarr";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			this.sOptRight = p_pMsg.GetStrVal(927);
			this.dStrike = p_pMsg.GetDblVal(928);
			// The date is stored as the string GetDateVal returns and is written back unchanged by
			// ToMsg, so no date parsing happens in this class.
			this.nFwdStartDate = p_pMsg.GetDateVal(939);
			this.sDblBarrTypeB = p_pMsg.GetStrVal(4432);
			this.mDblBarr = new M_DblBarr();
			this.mDblBarr.Load(p_pMsg.GetMsgVal(4450));
		}

		public string sOptRight;
		public double? dStrike = default(double?);
		public string nFwdStartDate;
		public string sDblBarrTypeB;
		public M_DblBarr mDblBarr;

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			lMsg.SetValue(927, this.sOptRight);
			lMsg.SetValue(928, this.dStrike);
			// Unlike nested blocks, the date string is always written, null included.
			lMsg.SetValue(939, this.nFwdStartDate);
			lMsg.SetValue(4432, this.sDblBarrTypeB);
			if (this.mDblBarr != null)
			{
				lMsg.SetValue(4450, this.mDblBarr.ToMsg());
			}
			return lMsg;
		}

		public override string ToString()
		{
			StringBuilder lSBuf = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(lSBuf, "sOptRight", this.sOptRight);
			CMsgBase.DumpTag(lSBuf, "dStrike", this.dStrike);
			CMsgBase.DumpTag(lSBuf, "nFwdStartDate", this.nFwdStartDate);
			CMsgBase.DumpTag(lSBuf, "sDblBarrTypeB", this.sDblBarrTypeB);
			CMsgBase.DumpTag(lSBuf, "mDblBarr", this.mDblBarr);
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
