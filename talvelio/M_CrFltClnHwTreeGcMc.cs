/*
 * Converts message 4481 to and from six nested sub-messages, each under its own tag. The children
 * are M_McParam (4529), M_IrHwTreeParam (4661), M_CreditNotionalInfo (5095), M_CreditModelParam
 * (5098), M_CrNoteFltGcInfo (5103) and M_CreditMarketParam (5115). Load rebuilds every child from
 * the incoming message, ToMsg writes back only the children that are not null, and ToString dumps
 * all six by field name. The class holds no scalar fields.
 */
namespace talvelio
{
	using System.Text;
	public class M_CrFltClnHwTreeGcMc : CMsgBase
	{
		public M_CrFltClnHwTreeGcMc()
		{
			m_iMsgNum = 4481;
			m_sMsgName = "M_CrFltClnHwTreeGcMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			// After the number check, each child is replaced by a new instance even when its tag
			// is absent, so no child object from an earlier Load is kept.
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			this.mMcParam = new M_McParam();
			this.mMcParam.Load(p_pMsg.GetMsgVal(4529));
			this.mIrHwTreeParam = new M_IrHwTreeParam();
			this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			this.mCreditNotionalInfo = new M_CreditNotionalInfo();
			this.mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));
			this.mCreditModelParam = new M_CreditModelParam();
			this.mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));
			this.mCreditNoteFltInfo = new M_CrNoteFltGcInfo();
			this.mCreditNoteFltInfo.Load(p_pMsg.GetMsgVal(5103));
			this.mCreditMarketParam = new M_CreditMarketParam();
			this.mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
		}

		public M_McParam mMcParam;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_CreditNotionalInfo mCreditNotionalInfo;
		public M_CreditModelParam mCreditModelParam;
		/// <summary>
		/// The field name and its type differ: mCreditNoteFltInfo holds an M_CrNoteFltGcInfo, and
		/// tag 5103 links the two.
		/// </summary>
		public M_CrNoteFltGcInfo mCreditNoteFltInfo;
		public M_CreditMarketParam mCreditMarketParam;

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			// A null child is left out of the message rather than written empty, so setting a
			// child to null after Load drops its tag from ToMsg's output.
			if (this.mMcParam != null)
			{
				lMsg.SetValue(4529, this.mMcParam.ToMsg());
			}
			if (this.mIrHwTreeParam != null)
			{
				lMsg.SetValue(4661, this.mIrHwTreeParam.ToMsg());
			}
			if (this.mCreditNotionalInfo != null)
			{
				lMsg.SetValue(5095, this.mCreditNotionalInfo.ToMsg());
			}
			if (this.mCreditModelParam != null)
			{
				lMsg.SetValue(5098, this.mCreditModelParam.ToMsg());
			}
			if (this.mCreditNoteFltInfo != null)
			{
				lMsg.SetValue(5103, this.mCreditNoteFltInfo.ToMsg());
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
			// DumpTag receives each child object itself; how that object is formatted, null
			// included, is decided in CMsgBase.
			CMsgBase.DumpTag(lSBuf, "mMcParam", this.mMcParam);
			CMsgBase.DumpTag(lSBuf, "mIrHwTreeParam", this.mIrHwTreeParam);
			CMsgBase.DumpTag(lSBuf, "mCreditNotionalInfo", this.mCreditNotionalInfo);
			CMsgBase.DumpTag(lSBuf, "mCreditModelParam", this.mCreditModelParam);
			CMsgBase.DumpTag(lSBuf, "mCreditNoteFltInfo", this.mCreditNoteFltInfo);
			CMsgBase.DumpTag(lSBuf, "mCreditMarketParam", this.mCreditMarketParam);
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
