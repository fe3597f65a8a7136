/*
 * Maps three strings, a nullable strike rate and one nested M_ZalravikRateIndexB between fields
 * and CMsg tags. sDayCntConv uses tag 200, the same tag that M_CrNoteFltGcInfo uses for its field
 * of that name.
 */
namespace talvelio {
	public class M_IrCapFloorAsianCpn : CMsgBase {
		public string sCapFloorAsianType;
		public string sCapFloorRightSect;
		public string sDayCntConv;
		public M_ZalravikRateIndexB mZalravikRateIndexB;
		public double? dStrikeRate = null;


		public M_IrCapFloorAsianCpn() {
			m_iMsgNum = 4335;
			m_sMsgName = "M_IrCapFloorAsianCpn";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			sCapFloorAsianType = p_pMsg.GetStrVal(154);

			sCapFloorRightSect = p_pMsg.GetStrVal(164);

			sDayCntConv = p_pMsg.GetStrVal(200);

			dStrikeRate = p_pMsg.GetDblVal(462);

			// A new index object replaces any earlier one on every Load, even when tag 4603 holds
			// nothing. ToMsg, by contrast, includes the index only when the field is non-null.
			mZalravikRateIndexB = new M_ZalravikRateIndexB();
			mZalravikRateIndexB.Load(p_pMsg.GetMsgVal(4603));
		}


		public override CMsg ToMsg() {
			var a_Msg = new CMsg(m_iMsgNum);

			// Scalars are passed to SetValue even when null; what that produces is up to SetValue.
			a_Msg.SetValue(154, sCapFloorAsianType);
			a_Msg.SetValue(164, sCapFloorRightSect);
			a_Msg.SetValue(200, sDayCntConv);
			a_Msg.SetValue(462, dStrikeRate);

			if (mZalravikRateIndexB != null) {
				a_Msg.SetValue(4603, mZalravikRateIndexB.ToMsg());
			}

			return a_Msg;
		}


		public override string ToString() {
			var a_sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(a_sb, "sCapFloorAsianType", sCapFloorAsianType);
			DumpTag(a_sb, "sCapFloorRightSect", sCapFloorRightSect);
			DumpTag(a_sb, "sDayCntConv", sDayCntConv);
			DumpTag(a_sb, "dStrikeRate", dStrikeRate);
			DumpTag(a_sb, "mZalravikRateIndexB", mZalravikRateIndexB);

			DumpEnd(a_sb);
			return a_sb.ToString();
		}
	}
}
