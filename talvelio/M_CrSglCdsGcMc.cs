/*
 * Converts message 4470 to and from six nested sub-messages. Four of them use the same types and
 * tags as in M_CrFltClnHwTreeGcMc: M_McParam (4529), M_CreditNotionalInfo (5095),
 * M_CreditModelParam (5098) and M_CreditMarketParam (5115). The other two are premium (5096) and
 * protection (5097) blocks. Load always replaces all six children, ToMsg writes only the ones that
 * are not null, and ToString lists each one by field name. The same tag pairs in Load and ToMsg
 * keep a round trip intact.
 */
namespace talvelio
{
	using System.Text;
	public class M_CrSglCdsGcMc : CMsgBase
	{
		public M_CrSglCdsGcMc()
		{
			m_iMsgNum = 4470;
			m_sMsgName = "M_CrSglCdsGcMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			// A null message skips everything, including the number check, so the children keep
			// whatever they held before.
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			this.mMcParam = new M_McParam();
			this.mMcParam.Load(p_pMsg.GetMsgVal(4529));
			this.mCreditNotionalInfo = new M_CreditNotionalInfo();
			this.mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));
			// Premium and protection sit between notional info and model parameters, matching the
			// ascending tag order 5095 to 5098.
			this.mCreditPremiumInfo = new M_CreditPremiumInfo();
			this.mCreditPremiumInfo.Load(p_pMsg.GetMsgVal(5096));
			this.mCreditProtectionInfo = new M_CreditProtectionInfo();
			this.mCreditProtectionInfo.Load(p_pMsg.GetMsgVal(5097));
			this.mCreditModelParam = new M_CreditModelParam();
			this.mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));
			this.mCreditMarketParam = new M_CreditMarketParam();
			this.mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
		}

		public M_McParam mMcParam;
		public M_CreditNotionalInfo mCreditNotionalInfo;
		public M_CreditPremiumInfo mCreditPremiumInfo;
		public M_CreditProtectionInfo mCreditProtectionInfo;
		public M_CreditModelParam mCreditModelParam;
		public M_CreditMarketParam mCreditMarketParam;

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			// Each child is guarded separately, so a null in one never stops the others from being
			// written.
			if (this.mMcParam != null)
			{
				lMsg.SetValue(4529, this.mMcParam.ToMsg());
			}
			if (this.mCreditNotionalInfo != null)
			{
				lMsg.SetValue(5095, this.mCreditNotionalInfo.ToMsg());
			}
			if (this.mCreditPremiumInfo != null)
			{
				lMsg.SetValue(5096, this.mCreditPremiumInfo.ToMsg());
			}
			if (this.mCreditProtectionInfo != null)
			{
				lMsg.SetValue(5097, this.mCreditProtectionInfo.ToMsg());
			}
			if (this.mCreditModelParam != null)
			{
				lMsg.SetValue(5098, this.mCreditModelParam.ToMsg());
			}
			if (this.mCreditMarketParam != null)
			{
				lMsg.SetValue(5115, this.mCreditMarketParam.ToMsg());
			}
			return lMsg;
		}

		public override string ToString()
		{
			StringBuilder lSBuf = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			// Dump order follows field declaration order, which matches the order used by Load and
			// ToMsg.
			CMsgBase.DumpTag(lSBuf, "mMcParam", this.mMcParam);
			CMsgBase.DumpTag(lSBuf, "mCreditNotionalInfo", this.mCreditNotionalInfo);
			CMsgBase.DumpTag(lSBuf, "mCreditPremiumInfo", this.mCreditPremiumInfo);
			CMsgBase.DumpTag(lSBuf, "mCreditProtectionInfo", this.mCreditProtectionInfo);
			CMsgBase.DumpTag(lSBuf, "mCreditModelParam", this.mCreditModelParam);
			CMsgBase.DumpTag(lSBuf, "mCreditMarketParam", this.mCreditMarketParam);
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
