namespace talvelio {
	using System;
	using System.Collections.ObjectModel;
	using System.Text;

	/// <summary>
	/// <para>4401:アキュムレータクーポンペイオフ</para>
	/// </summary>
	public class M_AccCpnPff :CMsgBase {

		/// <summary>
		/// The message number 4401 and its name identify this class to Load's check and to ToMsg.
		/// </summary>
		public M_AccCpnPff()
            : base( ) {
				m_iMsgNum = MSG_NUM;
				m_sMsgName = MSG_NAME;
		}

		private const int MSG_NUM = 4401;
		private const String MSG_NAME = "M_AccCpnPff";


		/// <summary>
		/// 累積総ﾓﾆﾀ回数
		/// </summary>
		public Nullable<int> iMonTotalCnt;

		/// <summary>
		/// 累積ﾓﾆﾀ回数(受渡し日起算回数)
		/// </summary>
		public Nullable<int> iMonCnt;

		/// <summary>
		/// 累積ｸｰﾎﾟﾝ条件
		/// maAccCond
		/// </summary>
		public ObservableCollection<M_AccCond> maAccCond;

		/// <summary>
		/// ﾚﾝｼﾞ型クーポン配列
		/// maRngCpnPff
		/// </summary>
		public ObservableCollection<M_RngCpnPff> maRngCpnPff;


		/// <summary>
		/// キャストみたいなもの(HACK)
		/// </summary>
		/// <param name="p_pMsg"></param>
		public override void Load( CMsg p_pMsg ) {
			if (p_pMsg == null) {
				return;
			}
			// メッセージ番号チェック
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> l_pCMsgArr;

			// Field 919 holds the total monitoring count and field 920 holds the count started
			// from the delivery date.
			iMonTotalCnt = p_pMsg.GetIntVal(919);
			iMonCnt = p_pMsg.GetIntVal(920);

			// The two arrays, 5032 for conditions and 5033 for range coupons, are read one after
			// the other using the same local. Each one fills its own collection, which is
			// created only when its field is present.
			l_pCMsgArr = p_pMsg.GetMsgArr(5032);
			if (l_pCMsgArr != null) {
				if (maAccCond == null) {
					maAccCond = new ObservableCollection<M_AccCond>();
				}
				maAccCond.Clear();
				foreach (CMsg l_pCMsg in l_pCMsgArr) {
					M_AccCond l_pClass = new M_AccCond();
					l_pClass.Load(l_pCMsg);
					maAccCond.Add(l_pClass);
				}
			}
			l_pCMsgArr = p_pMsg.GetMsgArr(5033);
			if (l_pCMsgArr != null) {
				if (maRngCpnPff == null) {
					maRngCpnPff = new ObservableCollection<M_RngCpnPff>();
				}
				maRngCpnPff.Clear();
				foreach (CMsg l_pCMsg in l_pCMsgArr) {
					M_RngCpnPff l_pClass = new M_RngCpnPff();
					l_pClass.Load(l_pCMsg);
					maRngCpnPff.Add(l_pClass);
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
			l_pCMsg.SetValue(919, iMonTotalCnt);
			l_pCMsg.SetValue(920, iMonCnt);

			// Both arrays are written with one SetValue per element under a shared field number.
			// Collection order becomes message order.
			if (maAccCond != null) {
				foreach (M_AccCond l_pClass in maAccCond) {
					l_pCMsg.SetValue(5032, l_pClass.ToMsg());
				}
			}
			if (maRngCpnPff != null) {
				foreach (M_RngCpnPff l_pClass in maRngCpnPff) {
					l_pCMsg.SetValue(5033, l_pClass.ToMsg());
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


			DumpTag(l_sbDump, "iMonTotalCnt", iMonTotalCnt);
			DumpTag(l_sbDump, "iMonCnt", iMonCnt);

			if (maAccCond != null) {
				l_sbDump.Append("maAccCond:[\n");
				for (int i = 0; i < maAccCond.Count; i++) {
					l_sbDump.Append(String.Format("row[{0}] ", i) + maAccCond[i].ToString());
				}
				l_sbDump.Append("]\n");
			}

			if (maRngCpnPff != null) {
				l_sbDump.Append("maRngCpnPff:[\n");
				for (int i = 0; i < maRngCpnPff.Count; i++) {
					l_sbDump.Append(String.Format("row[{0}] ", i) + maRngCpnPff[i].ToString());
				}
				l_sbDump.Append("]\n");
			}

			CMsgBase.DumpEnd(l_sbDump);

			return l_sbDump.ToString();
		}
	}
}
