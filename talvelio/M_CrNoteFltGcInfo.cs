/*
 * Carries seven scalar values plus one nested M_IrFloater, and maps each of them to a fixed tag in
 * a CMsg. Scalars are copied straight through the typed getters and SetValue calls, while the
 * floater goes through its own Load and ToMsg.
 */
namespace talvelio {
	public class M_CrNoteFltGcInfo : CMsgBase {
		public string sDayCntConv;
		public string nEndDate;
		public string sPayRcvSect;
		public string sPayTmPt;
		public double? dFixedRate = null;
		public M_IrFloater mIrFloater;
		public bool? bCreditEvtYN = null;
		public int? iFixedPeriodNo = null;


		public M_CrNoteFltGcInfo() {
			m_iMsgNum = 4474;
			m_sMsgName = "M_CrNoteFltGcInfo";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			sDayCntConv = p_pMsg.GetStrVal(200);

			// nEndDate is a string read with the date getter, so the date stays in whatever text
			// form GetDateVal returns and is written back as that string.
			nEndDate = p_pMsg.GetDateVal(205);

			dFixedRate = p_pMsg.GetDblVal(239);

			sPayTmPt = p_pMsg.GetStrVal(378);

			sPayRcvSect = p_pMsg.GetStrVal(772);

			bCreditEvtYN = p_pMsg.GetBoolVal(2763);

			iFixedPeriodNo = p_pMsg.GetIntVal(4607);

			mIrFloater = new M_IrFloater();
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));
		}


		public override CMsg ToMsg() {
			var a_Msg = new CMsg(m_iMsgNum);

			// Scalars are written unconditionally, null values included. The nested floater below
			// is different: it is skipped when null.
			a_Msg.SetValue(200, sDayCntConv);

			a_Msg.SetValue(205, nEndDate);

			a_Msg.SetValue(239, dFixedRate);

			a_Msg.SetValue(378, sPayTmPt);

			a_Msg.SetValue(772, sPayRcvSect);

			a_Msg.SetValue(2763, bCreditEvtYN);

			a_Msg.SetValue(4607, iFixedPeriodNo);

			if (mIrFloater != null) {
				a_Msg.SetValue(4649, mIrFloater.ToMsg());
			}

			return a_Msg;
		}


		public override string ToString() {
			var a_sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(a_sb, "sDayCntConv", sDayCntConv);
			DumpTag(a_sb, "nEndDate", nEndDate);
			DumpTag(a_sb, "dFixedRate", dFixedRate);
			DumpTag(a_sb, "sPayTmPt", sPayTmPt);
			DumpTag(a_sb, "sPayRcvSect", sPayRcvSect);
			DumpTag(a_sb, "bCreditEvtYN", bCreditEvtYN);
			DumpTag(a_sb, "iFixedPeriodNo", iFixedPeriodNo);
			DumpTag(a_sb, "mIrFloater", mIrFloater);

			DumpEnd(a_sb);
			return a_sb.ToString();
		}
	}
}
