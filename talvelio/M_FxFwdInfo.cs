/*
 * Holds five flat values, three strings and two nullable doubles, and copies each between a field
 * and one CMsg tag, with no nested messages or lists.
 */
namespace talvelio {
	public class M_FxFwdInfo : CMsgBase {
		public string sBuySell;
		public string sPriCcy;
		public string sSecCcy;
		public double? dCurrentPrice = null;
		public double? dNotional = null;


		public M_FxFwdInfo() {
			m_iMsgNum = 4452;
			m_sMsgName = "M_FxFwdInfo";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Reads run in ascending tag order, and ToMsg and ToString follow the same order, so a
			// field added here needs matching lines in both.
			sBuySell = p_pMsg.GetStrVal(147);
			dCurrentPrice = p_pMsg.GetDblVal(883);
			dNotional = p_pMsg.GetDblVal(2048);
			sPriCcy = p_pMsg.GetStrVal(3668);
			sSecCcy = p_pMsg.GetStrVal(3669);
		}


		public override CMsg ToMsg() {
			var a_Msg = new CMsg(m_iMsgNum);

			a_Msg.SetValue(147, sBuySell);
			a_Msg.SetValue(883, dCurrentPrice);
			a_Msg.SetValue(2048, dNotional);
			a_Msg.SetValue(3668, sPriCcy);
			a_Msg.SetValue(3669, sSecCcy);

			return a_Msg;
		}


		public override string ToString() {
			var a_sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(a_sb, "sBuySell", sBuySell);
			DumpTag(a_sb, "dCurrentPrice", dCurrentPrice);
			DumpTag(a_sb, "dNotional", dNotional);
			DumpTag(a_sb, "sPriCcy", sPriCcy);
			DumpTag(a_sb, "sSecCcy", sSecCcy);

			DumpEnd(a_sb);
			return a_sb.ToString();
		}
	}
}
