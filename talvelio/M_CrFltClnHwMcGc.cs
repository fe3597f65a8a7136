/*
 * Wraps five nested messages and moves them between fields and a CMsg keyed by tag number. It has
 * the same shape as the tree-based message above, but carries an M_IrHwMcParam under tag 4658 and
 * an M_CrNoteFltGcInfo under tag 5103. Load, ToMsg and ToString all visit the children in one
 * fixed order, ascending by tag.
 */
namespace talvelio {
	public class M_CrFltClnHwMcGc : CMsgBase {
		public M_CreditMarketParam mCreditMarketParam;
		public M_CreditModelParam mCreditModelParam;
		public M_CreditNotionalInfo mCreditNotionalInfo;
		public M_CrNoteFltGcInfo mCreditNoteFltInfo;

		public M_IrHwMcParam mIrHwMcParam;


		public M_CrFltClnHwMcGc() {
			m_iMsgNum = 4482;
			m_sMsgName = "M_CrFltClnHwMcGc";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}

			// Fields are replaced only after this check. A null message returns earlier and leaves
			// every field as it was.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

			mCreditNotionalInfo = new M_CreditNotionalInfo();
			mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));

			mCreditModelParam = new M_CreditModelParam();
			mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));

			mCreditNoteFltInfo = new M_CrNoteFltGcInfo();
			mCreditNoteFltInfo.Load(p_pMsg.GetMsgVal(5103));

			mCreditMarketParam = new M_CreditMarketParam();
			mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
		}


		public override CMsg ToMsg() {
			var a_Msg = new CMsg(m_iMsgNum);

			// A child that was never loaded, or was set to null, is left out of the built message
			// rather than written as an empty value.
			if (mIrHwMcParam != null) {
				a_Msg.SetValue(4658, mIrHwMcParam.ToMsg());
			}

			if (mCreditNotionalInfo != null) {
				a_Msg.SetValue(5095, mCreditNotionalInfo.ToMsg());
			}

			if (mCreditModelParam != null) {
				a_Msg.SetValue(5098, mCreditModelParam.ToMsg());
			}

			if (mCreditNoteFltInfo != null) {
				a_Msg.SetValue(5103, mCreditNoteFltInfo.ToMsg());
			}

			if (mCreditMarketParam != null) {
				a_Msg.SetValue(5115, mCreditMarketParam.ToMsg());
			}

			return a_Msg;
		}


		public override string ToString() {
			var a_sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(a_sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(a_sb, "mCreditNotionalInfo", mCreditNotionalInfo);
			DumpTag(a_sb, "mCreditModelParam", mCreditModelParam);
			DumpTag(a_sb, "mCreditNoteFltInfo", mCreditNoteFltInfo);
			DumpTag(a_sb, "mCreditMarketParam", mCreditMarketParam);

			DumpEnd(a_sb);
			return a_sb.ToString();
		}
	}
}
