/*
 * Wraps message 4421, which holds two nested messages: an IrNote under field 4772 and a StarCpnAcc
 * under 5048. It converts between that CMsg and the two typed objects, and ToString logs both.
 */
namespace talvelio {
	using System;
	using System.Text;

	/// <summary>
	/// <para>4421:EqSwapCpnAccr</para>
	/// <para>Ir + 初日のみBasketPerf + StarCpnAcc</para>
	/// <para>計算スレッドに渡す値</para>
	/// </summary>
	public class M_EqSwapCpnAccr : CMsgBase {

		public M_EqSwapCpnAccr()
			: base () {
			m_iMsgNum = MSG_NUM;
			m_sMsgName = MSG_NAME;
		}

		private const int MSG_NUM = 4421;
		private const String MSG_NAME = "M_EqSwapCpnAccr";


		/// <summary>
		/// IrNote
		/// </summary>
		public M_IrNoteVanilla mIrNoteVanilla;

		/// <summary>
		/// StarCpnAcc
		/// </summary>
		public M_StarAccCpn mStarAccCpn;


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
			// Both children are created anew on each non-null Load, in this order. Each one loads
			// whatever GetMsgVal returns for its field.
			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
			mStarAccCpn = new M_StarAccCpn();
			mStarAccCpn.Load(p_pMsg.GetMsgVal(5048));
		}


		/// <summary>
		/// 変換
		/// </summary>
		/// <returns></returns>
		public override CMsg ToMsg() {
			CMsg l_pCMsg = new CMsg(m_iMsgNum);

			#region # セット
			// Each child is written only if set, so an object built without calling Load yields a
			// bare 4421 message.
			if (mIrNoteVanilla != null) {
				l_pCMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
			}
			if (mStarAccCpn != null) {
				l_pCMsg.SetValue(5048, mStarAccCpn.ToMsg());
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

			DumpTag(l_sbDump, "mIrNoteVanilla", mIrNoteVanilla);
			DumpTag(l_sbDump, "mStarAccCpn", mStarAccCpn);


			CMsgBase.DumpEnd(l_sbDump);
			return l_sbDump.ToString();
		}

	}
}
