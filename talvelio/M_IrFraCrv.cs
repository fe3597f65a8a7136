/*
 * Bundles message 4383, forward rate data, from four nested messages: parameters (4644), notional
 * info (4675), the FRA (4980) and block sensitivity parameters (4993). Load creates each typed
 * child from its sub-message, ToMsg writes the non-null ones back, and ToString dumps them.
 */
namespace talvelio {
	using System;
	using System.Text;

	/// <summary>
	/// <para>4383:IrFraCrv</para>
	/// <para>ﾌｫﾜｰﾄﾞ金利計算用情報</para>
	/// <para>計算スレッドに渡す値</para>
	/// </summary>
	public class M_IrFraCrv : CMsgBase {

		public M_IrFraCrv()
			: base () {
			m_iMsgNum = MSG_NUM;
			m_sMsgName = MSG_NAME;
		}

		private const int MSG_NUM = 4383;
		private const String MSG_NAME = "M_IrFraCrv";


		/// <summary>
		/// ﾊﾟﾗﾒｰﾀ
		/// </summary>
		public M_IrParam mIrParam;

		/// <summary>
		/// ﾉｰｼｮﾅﾙ
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo;

		/// <summary>
		/// FRA
		/// </summary>
		public M_IrFra mIrFra;

		/// <summary>
		/// 各Blkｴﾌｪｸﾃｨﾌﾞｾﾝｽﾊﾟﾗﾒｰ
		/// </summary>
		public M_IrEffSensBlkParam mIrEffSensParam;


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
			// The children are replaced in this order on each non-null Load. The notional info
			// uses field 4675, the same number it has in message 4378.
			mIrParam = new M_IrParam();
			mIrParam.Load(p_pMsg.GetMsgVal(4644));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrFra = new M_IrFra();
			mIrFra.Load(p_pMsg.GetMsgVal(4980));
			mIrEffSensParam = new M_IrEffSensBlkParam();
			mIrEffSensParam.Load(p_pMsg.GetMsgVal(4993));
		}


		/// <summary>
		/// 変換
		/// </summary>
		/// <returns></returns>
		public override CMsg ToMsg() {
			CMsg l_pCMsg = new CMsg(m_iMsgNum);

			#region # セット
			if (mIrParam != null) {
				l_pCMsg.SetValue(4644, mIrParam.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				l_pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrFra != null) {
				l_pCMsg.SetValue(4980, mIrFra.ToMsg());
			}
			// Written under 4993, the same number Load reads it from, so a round trip keeps the
			// block sensitivity parameters.
			if (mIrEffSensParam != null) {
				l_pCMsg.SetValue(4993, mIrEffSensParam.ToMsg());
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
			// Each child is dumped under its field name, in the same order Load fills them.
			StringBuilder l_sbDump = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(l_sbDump, "mIrParam", mIrParam);
			DumpTag(l_sbDump, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(l_sbDump, "mIrFra", mIrFra);
			DumpTag(l_sbDump, "mIrEffSensParam", mIrEffSensParam);


			CMsgBase.DumpEnd(l_sbDump);
			return l_sbDump.ToString();
		}

	}
}
