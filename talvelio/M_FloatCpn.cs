/*
 * Maps two nullable doubles and one nested M_ZalravikRateIndexB to and from a CMsg. The doubles
 * are copied by tag, and the index is loaded or written through its own methods.
 */
namespace talvelio {
	public class M_FloatCpn : CMsgBase {
		public M_ZalravikRateIndexB mZalravikRateIndexB;
		public double? dBonus = null;
		public double? dGearing = null;


		public M_FloatCpn() {
			m_iMsgNum = 4400;
			m_sMsgName = "M_FloatCpn";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			dBonus = p_pMsg.GetDblVal(146);

			dGearing = p_pMsg.GetDblVal(275);

			// The index object is always rebuilt here, while ToMsg writes it only when non-null,
			// so an instance that has gone through Load always sets tag 4603 again in ToMsg.
			mZalravikRateIndexB = new M_ZalravikRateIndexB();
			mZalravikRateIndexB.Load(p_pMsg.GetMsgVal(4603));
		}


		public override CMsg ToMsg() {
			var a_Msg = new CMsg(m_iMsgNum);

			a_Msg.SetValue(146, dBonus);
			a_Msg.SetValue(275, dGearing);

			if (mZalravikRateIndexB != null) {
				a_Msg.SetValue(4603, mZalravikRateIndexB.ToMsg());
			}

			return a_Msg;
		}


		public override string ToString() {
			var a_sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(a_sb, "dBonus", dBonus);
			DumpTag(a_sb, "dGearing", dGearing);
			DumpTag(a_sb, "mZalravikRateIndexB", mZalravikRateIndexB);

			DumpEnd(a_sb);
			return a_sb.ToString();
		}
	}
}
