/*
 * Converts message 3437 to and from an option right string (927), a nullable strike (928), a
 * double barrier type string (4431) and a nested M_DblBarr (4450). The nested barrier is rebuilt
 * on every Load and left out of ToMsg when it is null.
 */
namespace talvelio
{
	using System.Text;
	public class M_OptDblBarr : CMsgBase
	{
		public M_OptDblBarr()
		{
			m_iMsgNum = 3437;
			m_sMsgName = "M_OptDblBarr";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			this.sOptRight = p_pMsg.GetStrVal(927);
			// dStrike is a double? that starts as null, so a new instance has no strike until Load
			// assigns one.
			this.dStrike = p_pMsg.GetDblVal(928);
			this.sDblBarrType = p_pMsg.GetStrVal(4431);
			this.mDblBarr = new M_DblBarr();
			this.mDblBarr.Load(p_pMsg.GetMsgVal(4450));
		}

		public string sOptRight;
		public double? dStrike = default(double?);
		public string sDblBarrType;
		public M_DblBarr mDblBarr;

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			lMsg.SetValue(927, this.sOptRight);
			// The strike is passed to SetValue as a nullable value without any check, the same way
			// as the two strings.
			lMsg.SetValue(928, this.dStrike);
			lMsg.SetValue(4431, this.sDblBarrType);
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
			CMsgBase.DumpTag(lSBuf, "sDblBarrType", this.sDblBarrType);
			CMsgBase.DumpTag(lSBuf, "mDblBarr", this.mDblBarr);
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
