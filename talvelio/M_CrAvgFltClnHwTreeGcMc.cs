/*
 * Holds six nested parameter messages and converts them to and from a CMsg that carries each of
 * them under its own tag. Load rebuilds every child from the incoming message. ToMsg writes back
 * only the children that are non-null. ToString dumps the children in the same tag order that
 * ToMsg uses. The number set in the constructor is the one Load checks the incoming message
 * against and the one ToMsg stamps on the message it builds.
 */
namespace talvelio {
	public class M_CrAvgFltClnHwTreeGcMc : CMsgBase {
		public M_CreditMarketParam mCreditMarketParam;
		public M_CreditModelParam mCreditModelParam;
		public M_CreditNotionalInfo mCreditNotionalInfo;
		public M_CrNoteAvgFltGcInfo mCreditNoteAvgFltInfo;

		public M_IrHwTreeParam mIrHwTreeParam;

		public M_McParam mMcParam;


		public M_CrAvgFltClnHwTreeGcMc() {
			m_iMsgNum = 4487;
			m_sMsgName = "M_CrAvgFltClnHwTreeGcMc";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each child is created new before its Load call, so none of the six fields is null
			// after Load returns, even if the message had no value at that tag. The earlier child
			// objects are replaced, not updated.
			mMcParam = new M_McParam();
			mMcParam.Load(p_pMsg.GetMsgVal(4529));

			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

			mCreditNotionalInfo = new M_CreditNotionalInfo();
			mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));

			mCreditModelParam = new M_CreditModelParam();
			mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));

			mCreditNoteAvgFltInfo = new M_CrNoteAvgFltGcInfo();
			mCreditNoteAvgFltInfo.Load(p_pMsg.GetMsgVal(5107));

			mCreditMarketParam = new M_CreditMarketParam();
			mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
		}


		public override CMsg ToMsg() {
			var a_Msg = new CMsg(m_iMsgNum);

			if (mMcParam != null) {
				a_Msg.SetValue(4529, mMcParam.ToMsg());
			}

			if (mIrHwTreeParam != null) {
				a_Msg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}

			if (mCreditNotionalInfo != null) {
				a_Msg.SetValue(5095, mCreditNotionalInfo.ToMsg());
			}

			if (mCreditModelParam != null) {
				a_Msg.SetValue(5098, mCreditModelParam.ToMsg());
			}

			if (mCreditNoteAvgFltInfo != null) {
				a_Msg.SetValue(5107, mCreditNoteAvgFltInfo.ToMsg());
			}

			if (mCreditMarketParam != null) {
				a_Msg.SetValue(5115, mCreditMarketParam.ToMsg());
			}

			return a_Msg;
		}


		public override string ToString() {
			var a_sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(a_sb, "mMcParam", mMcParam);
			DumpTag(a_sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(a_sb, "mCreditNotionalInfo", mCreditNotionalInfo);
			DumpTag(a_sb, "mCreditModelParam", mCreditModelParam);
			DumpTag(a_sb, "mCreditNoteAvgFltInfo", mCreditNoteAvgFltInfo);
			DumpTag(a_sb, "mCreditMarketParam", mCreditMarketParam);

			DumpEnd(a_sb);
			return a_sb.ToString();
		}
	}
}
