/*
 * Converts message 4241, a range accrual payoff, between a CMsg and typed fields. It holds a day
 * count convention, cap, floor, out-of-range rate and a list of per-coupon entries. Load fills the
 * scalars and rebuilds the list from array field 4876, ToMsg writes them back under the same
 * numbers, and ToString dumps them for the trace log.
 */
namespace talvelio {
	using System;
	using System.Collections.ObjectModel;
	using System.Text;

	/// <summary>
	/// <para>4241:HbDualIdxMultiRngAccrPayoff</para>
	/// <para>複数金利用レンジアクルーアルクーポンペイオフ</para>
	/// <para>計算スレッドから表示用に返された値</para>
	/// </summary>
	public class M_HbDualIdxMultiRngAccrPayoff : CMsgBase {

		public M_HbDualIdxMultiRngAccrPayoff()
			: base () {
			m_iMsgNum = MSG_NUM;
			m_sMsgName = MSG_NAME;
		}

		private const int MSG_NUM = 4241;
		private const String MSG_NAME = "M_HbDualIdxMultiRngAccrPayoff";


		/// <summary>
		/// 日数計算基準
		/// </summary>
		public String sDayCntConv;

		/// <summary>
		/// Cap
		/// </summary>
		public Double? dCap;

		/// <summary>
		/// Floor
		/// </summary>
		public Double? dFloor;

		/// <summary>
		/// 範囲外ﾚｰﾄ
		/// </summary>
		public Double? dOutRate;

		/// <summary>
		/// 複数金利用レンジアクルーアルクーポン配列
		/// maHbDualIdxRngAccrCpnMsg
		/// </summary>
		public ObservableCollection<M_HbDualIdxRngAccrCpn> maHbDualIdxRngAccrCpn;


		/// <summary>
		/// キャストみたいなもの(HACK)
		/// </summary>
		/// <param name="p_pMsg"></param>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			// メッセージ番号チェック
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Holds the raw sub-messages of the coupon array before each is loaded into a typed
			// entry.
			ObservableCollection<CMsg> l_pCMsgArr;

			sDayCntConv = p_pMsg.GetStrVal(200);
			dCap = p_pMsg.GetDblVal(962);
			dFloor = p_pMsg.GetDblVal(963);
			dOutRate = p_pMsg.GetDblVal(4739);

			// An absent array leaves the list unchanged. A present one replaces the list's
			// contents in message order, so entry i here comes from sub-message i.
			l_pCMsgArr = p_pMsg.GetMsgArr(4876);
			if (l_pCMsgArr != null) {
				if (maHbDualIdxRngAccrCpn == null) {
					maHbDualIdxRngAccrCpn = new ObservableCollection<M_HbDualIdxRngAccrCpn>();
				}
				maHbDualIdxRngAccrCpn.Clear();
				foreach (CMsg l_pCMsg in l_pCMsgArr) {
					M_HbDualIdxRngAccrCpn l_pClass = new M_HbDualIdxRngAccrCpn();
					l_pClass.Load(l_pCMsg);
					maHbDualIdxRngAccrCpn.Add(l_pClass);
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
			l_pCMsg.SetValue(962, dCap);
			l_pCMsg.SetValue(963, dFloor);
			l_pCMsg.SetValue(4739, dOutRate);

			// Each coupon entry is serialised by its own ToMsg and passed under 4876, one call per
			// entry. With no entries the field is not written.
			if (maHbDualIdxRngAccrCpn != null) {
				foreach (M_HbDualIdxRngAccrCpn l_pClass in maHbDualIdxRngAccrCpn) {
					l_pCMsg.SetValue(4876, l_pClass.ToMsg());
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
			DumpTag(l_sbDump, "dCap", dCap);
			DumpTag(l_sbDump, "dFloor", dFloor);
			DumpTag(l_sbDump, "dOutRate", dOutRate);

			// The list is skipped entirely when null, but an empty list still prints its opening
			// and closing brackets.
			if (maHbDualIdxRngAccrCpn != null) {
				l_sbDump.Append("maHbDualIdxRngAccrCpn:[\n");
				for (int i = 0; i < maHbDualIdxRngAccrCpn.Count; i++) {
					l_sbDump.Append(String.Format("row[{0}] ", i) + maHbDualIdxRngAccrCpn[i].ToString());
				}
				l_sbDump.Append("]\n");
			}

			CMsgBase.DumpEnd(l_sbDump);
			return l_sbDump.ToString();
		}

	}
}
