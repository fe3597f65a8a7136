/*
 * Groups an M_IrEffSensTreeParam, an M_IrHwTreeParam, an M_IrNotionalInfo and an M_IrSwptnStrat,
 * and converts them to and from a CMsg with one tag each. Load always creates fresh children,
 * ToMsg skips any child that is null, and ToString dumps them in the same order.
 */
namespace talvelio {
	public class M_IrSwptnStratHwTree : CMsgBase {
		public M_IrEffSensTreeParam mIrEffSensTreeParam;

		public M_IrHwTreeParam mIrHwTreeParam;

		public M_IrNotionalInfo mIrNotionalInfo;

		public M_IrSwptnStrat mIrSwptnStrat;


		public M_IrSwptnStratHwTree() {
			// This number is checked against every incoming message in Load and stamped on every
			// message that ToMsg builds.
			m_iMsgNum = 4382;
			m_sMsgName = "M_IrSwptnStratHwTree";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			mIrSwptnStrat = new M_IrSwptnStrat();
			mIrSwptnStrat.Load(p_pMsg.GetMsgVal(4992));
		}


		public override CMsg ToMsg() {
			var a_Msg = new CMsg(m_iMsgNum);

			if (mIrEffSensTreeParam != null) {
				a_Msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}

			if (mIrHwTreeParam != null) {
				a_Msg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}

			if (mIrNotionalInfo != null) {
				a_Msg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}

			if (mIrSwptnStrat != null) {
				a_Msg.SetValue(4992, mIrSwptnStrat.ToMsg());
			}

			return a_Msg;
		}


		public override string ToString() {
			var a_sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(a_sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(a_sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(a_sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(a_sb, "mIrSwptnStrat", mIrSwptnStrat);

			DumpEnd(a_sb);
			return a_sb.ToString();
		}
	}
}
