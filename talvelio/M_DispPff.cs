/*
 * Maps message 4416 to typed fields: a performance base section, a carry flag, a list of fixing
 * performance rows and one nested payoff message. Load fills them from a CMsg, ToMsg rebuilds a
 * CMsg of type 4416 with the same field numbers, and ToString renders them for the trace log.
 */
namespace talvelio {
	using System;
	using System.Collections.ObjectModel;
	using System.Text;

	/// <summary>
	/// <para>4416:表示用Pff</para>
	/// <para>表示用ペイオフ（計算スレッド起動時の表示数値で使用）</para>
	/// <para>計算スレッドから表示用に返された値</para>
	/// </summary>
	public class M_DispPff : CMsgBase {

		public M_DispPff()
			: base () {
			m_iMsgNum = MSG_NUM;
			m_sMsgName = MSG_NAME;
		}

		private const int MSG_NUM = 4416;
		private const String MSG_NAME = "M_DispPff";


		/// <summary>
		/// ﾊﾟﾌｫｰﾏﾝｽ定義基点区分
		/// </summary>
		public String sPerfBaseSect;

		/// <summary>
		/// Nullable, so a flag that was never loaded stays null instead of defaulting to false.
		/// </summary>
		public Nullable<bool> bCarryFwdYN;

		/// <summary>
		/// 表示用Fixingﾊﾟﾌｫｰﾏﾝｽｸﾗｽ
		/// maZalravikDispFixingPerfMsg
		/// </summary>
		public ObservableCollection<M_ZalravikDispFixingPerf> maZalravikDispFixingPerf;

		/// <summary>
		/// 表示用ﾍﾟｲｵﾌｸﾗｽ
		/// mZalravikDispPayoffMsg
		/// </summary>
		public M_ZalravikDispPayoff mZalravikDispPayoff;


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

			ObservableCollection<CMsg> l_pCMsgArr;

			sPerfBaseSect = p_pMsg.GetStrVal(382);
			bCarryFwdYN = p_pMsg.GetBoolVal(2572);

			// Field 2576 rebuilds the row list only when it is present; when it is absent, the
			// list keeps whatever an earlier Load put there.
			l_pCMsgArr = p_pMsg.GetMsgArr(2576);
			if (l_pCMsgArr != null) {
				if (maZalravikDispFixingPerf == null) {
					maZalravikDispFixingPerf = new ObservableCollection<M_ZalravikDispFixingPerf>();
				}
				maZalravikDispFixingPerf.Clear();
				foreach (CMsg l_pCMsg in l_pCMsgArr) {
					M_ZalravikDispFixingPerf l_pClass = new M_ZalravikDispFixingPerf();
					l_pClass.Load(l_pCMsg);
					maZalravikDispFixingPerf.Add(l_pClass);
				}
			}
			// Unlike the list, the payoff object is replaced on every non-null Load, even when
			// field 2577 is missing. After such a Load, ToMsg therefore always writes 2577.
			mZalravikDispPayoff = new M_ZalravikDispPayoff();
			mZalravikDispPayoff.Load(p_pMsg.GetMsgVal(2577));
		}


		/// <summary>
		/// 変換
		/// </summary>
		/// <returns></returns>
		public override CMsg ToMsg() {
			CMsg l_pCMsg = new CMsg(m_iMsgNum);

			#region # セット
			l_pCMsg.SetValue(382, sPerfBaseSect);
			l_pCMsg.SetValue(2572, bCarryFwdYN);

			if (maZalravikDispFixingPerf != null) {
				foreach (M_ZalravikDispFixingPerf l_pClass in maZalravikDispFixingPerf) {
					l_pCMsg.SetValue(2576, l_pClass.ToMsg());
				}
			}
			if (mZalravikDispPayoff != null) {
				l_pCMsg.SetValue(2577, mZalravikDispPayoff.ToMsg());
			}
			#endregion # セット

			return l_pCMsg;
		}


		/// <summary>
		/// ダンプフィーがトレースログに走るように
		/// これをオーバーライドする
		/// </summary>
		/// <returns></returns>
		public override string ToString() {
			StringBuilder l_sbDump = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(l_sbDump, "sPerfBaseSect", sPerfBaseSect);
			DumpTag(l_sbDump, "bCarryFwdYN", bCarryFwdYN);

			if (maZalravikDispFixingPerf != null) {
				l_sbDump.Append("maZalravikDispFixingPerf:[\n");
				for (int i = 0; i < maZalravikDispFixingPerf.Count; i++) {
					l_sbDump.Append(String.Format("row[{0}] ", i) + maZalravikDispFixingPerf[i].ToString());
				}
				l_sbDump.Append("]\n");
			}
			// The nested payoff is handed to DumpTag as one object, while the row list above is
			// expanded row by row with its index, for example row[0] then row[1].
			DumpTag(l_sbDump, "mZalravikDispPayoff", mZalravikDispPayoff);

			CMsgBase.DumpEnd(l_sbDump);
			return l_sbDump.ToString();
		}

	}
}
