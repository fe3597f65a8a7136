/*
 * Converts message 4471 between a CMsg and typed public fields: a set of fixed coupon values plus
 * an interest rate coupon schedule. Load copies each numbered field out of the message and
 * rebuilds the schedule collection from array field 4631. ToMsg writes the same numbers back into
 * a new CMsg of type 4471, and ToString renders every field for the trace log. Load and ToMsg must
 * use matching field numbers, or a value written by one is not read back by the other.
 */
namespace talvelio {
	using System;
	using System.Collections.ObjectModel;
	using System.Text;

	/// <summary>
	/// <para>4471:CreditNote 固定クーポン情報</para>
	/// <para>IrCrNote を Fix (IrFixInfo) した情報</para>
	/// <para>計算スレッドに渡す値</para>
	/// </summary>
	public class M_CrNoteFixInfo : CMsgBase {

		/// <summary>
		/// The base constructor runs first. The number and name set here are what Load checks
		/// against, what ToMsg stamps on the new CMsg and what ToString prints.
		/// </summary>
		public M_CrNoteFixInfo()
			: base () {
			m_iMsgNum = MSG_NUM;
			m_sMsgName = MSG_NAME;
		}

		private const int MSG_NUM = 4471;
		private const String MSG_NAME = "M_CrNoteFixInfo";


		/// <summary>
		/// 日数計算基準
		/// </summary>
		public String sDayCntConv;

		/// <summary>
		/// 終了日付
		/// </summary>
		public String nEndDate;

		/// <summary>
		/// Fix固定クーポン、FAI時のPB　【表示用】
		/// </summary>
		public Double? dFixedRate;

		/// <summary>
		/// 支払時点　【表示用】
		/// </summary>
		public String sPayTmPt;

		/// <summary>
		/// Ccy2　【表示用】
		/// </summary>
		public String sCcy2;

		/// <summary>
		/// 想定元本(ﾌﾛｰ計算用)　【表示用】
		/// </summary>
		public Double? dNotionAmt2;

		/// <summary>
		/// ｸﾚｼﾞｯﾄﾉｰﾄﾃﾞﾌｫﾙﾄ事由あり
		/// </summary>
		public Nullable<bool> bCreditEvtYN;

		/// <summary>
		/// 計算開始固定クーポン
		/// </summary>
		public Nullable<int> iFixedPeriodNo;

		/// <summary>
		/// IR金利ｽｹｼﾞｭｰﾙ
		/// maIrCpnScheduleMsg
		/// </summary>
		public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;


		/// <summary>
		/// キャストみたいなもの(HACK)
		/// </summary>
		/// <param name="p_pMsg"></param>
		public override void Load(CMsg p_pMsg) {
			// A null message leaves every field, including the schedule collection, exactly as it
			// was.
			if (p_pMsg == null) {
				return;
			}
			// メッセージ番号チェック
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> l_pCMsgArr;

			sDayCntConv = p_pMsg.GetStrVal(200);
			// The end date is kept as a string even though it is read with the date getter, and
			// ToMsg writes that string back unchanged.
			nEndDate = p_pMsg.GetDateVal(205);
			dFixedRate = p_pMsg.GetDblVal(239);
			sPayTmPt = p_pMsg.GetStrVal(378);
			sCcy2 = p_pMsg.GetStrVal(803);
			dNotionAmt2 = p_pMsg.GetDblVal(2603);
			bCreditEvtYN = p_pMsg.GetBoolVal(2763);
			iFixedPeriodNo = p_pMsg.GetIntVal(4607);

			// When field 4631 is absent the collection is not touched, so a schedule from an
			// earlier Load survives. When it is present the collection is cleared first, so a
			// second Load does not append to the first.
			l_pCMsgArr = p_pMsg.GetMsgArr(4631);
			if (l_pCMsgArr != null) {
				if (maIrCpnSchedule == null) {
					maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
				}
				maIrCpnSchedule.Clear();
				foreach (CMsg l_pCMsg in l_pCMsgArr) {
					M_IrCpnSchedule l_pClass = new M_IrCpnSchedule();
					l_pClass.Load(l_pCMsg);
					maIrCpnSchedule.Add(l_pClass);
				}
			}

		}


		/// <summary>
		/// 変換
		/// </summary>
		/// <returns></returns>
		public override CMsg ToMsg() {
			CMsg l_pCMsg = new CMsg(m_iMsgNum);

			#region # セット
			l_pCMsg.SetValue(200, sDayCntConv);
			l_pCMsg.SetValue(205, nEndDate);
			l_pCMsg.SetValue(239, dFixedRate);
			l_pCMsg.SetValue(378, sPayTmPt);
			l_pCMsg.SetValue(803, sCcy2);
			l_pCMsg.SetValue(2603, dNotionAmt2);
			l_pCMsg.SetValue(2763, bCreditEvtYN);
			l_pCMsg.SetValue(4607, iFixedPeriodNo);

			if (maIrCpnSchedule != null) {
				foreach (M_IrCpnSchedule l_pClass in maIrCpnSchedule) {
					l_pCMsg.SetValue(4631, l_pClass.ToMsg());
				}
			}
			#endregion # セット

			return l_pCMsg;
		}


		/// <summary>
		/// ダンプフィーがトレースログに走るように
		/// これをオーバーライドする
		/// </summary>
		/// <returns></returns>
		public override String ToString() {
			StringBuilder l_sbDump = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(l_sbDump, "sDayCntConv", sDayCntConv);
			DumpTag(l_sbDump, "nEndDate", nEndDate);
			DumpTag(l_sbDump, "dFixedRate", dFixedRate);
			DumpTag(l_sbDump, "sPayTmPt", sPayTmPt);
			DumpTag(l_sbDump, "sCcy2", sCcy2);
			DumpTag(l_sbDump, "dNotionAmt2", dNotionAmt2);
			DumpTag(l_sbDump, "bCreditEvtYN", bCreditEvtYN);
			DumpTag(l_sbDump, "iFixedPeriodNo", iFixedPeriodNo);

			if (maIrCpnSchedule != null) {
				l_sbDump.Append("maIrCpnSchedule:[\n");
				for (int i = 0; i < maIrCpnSchedule.Count; i++) {
					l_sbDump.Append(String.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
				}
				l_sbDump.Append("]\n");
			}

			CMsgBase.DumpEnd(l_sbDump);
			return l_sbDump.ToString();
		}

	}
}
