/*
 * Bundles message 4378 out of five nested messages: effective sensitivity Monte Carlo parameters,
 * HW parameters, notional info, a cap chooser and a cap/floor structure. Load builds one typed
 * child per nested field, and ToMsg writes each non-null child back under its field number.
 * ToString hands each child to DumpTag.
 */
namespace talvelio {
	using System;
	using System.Text;

	/// <summary>
	/// <para>4378:IrCapFloorStratChHwMc</para>
	/// <para>IrCapFloorStratChHwMc</para>
	/// <para>計算スレッドに渡す値</para>
	/// </summary>
	public class M_IrCapFloorStratChHwMc : CMsgBase {

		public M_IrCapFloorStratChHwMc()
			: base () {
			m_iMsgNum = MSG_NUM;
			m_sMsgName = MSG_NAME;
		}

		private const int MSG_NUM = 4378;
		private const String MSG_NAME = "M_IrCapFloorStratChHwMc";


		/// <summary>
		/// IrEffSensMcParam
		/// </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam;

		/// <summary>
		/// HWﾊﾟﾗﾒｰﾀ
		/// </summary>
		public M_IrHwMcParam mIrHwMcParam;

		/// <summary>
		/// ﾉｰｼｮﾅﾙ情報
		/// </summary>
		public M_IrNotionalInfo mIrNotionalInfo;

		/// <summary>
		/// ｷｬﾌﾟ
		/// </summary>
		public M_IrCapChooser mIrCapChooser;

		/// <summary>
		/// CapFloorｽﾄﾗｸﾁｬ
		/// </summary>
		public M_IrCapFloorStrat mIrCapFloorStrat;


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
			// Every child is recreated on each non-null Load, so references taken to the old
			// children no longer reflect this object after a reload.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			// Each child's Load receives whatever GetMsgVal returns for its field, 4599 here.
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrCapChooser = new M_IrCapChooser();
			mIrCapChooser.Load(p_pMsg.GetMsgVal(4961));
			mIrCapFloorStrat = new M_IrCapFloorStrat();
			mIrCapFloorStrat.Load(p_pMsg.GetMsgVal(4979));
		}


		/// <summary>
		/// 変換
		/// </summary>
		/// <returns></returns>
		public override CMsg ToMsg() {
			CMsg l_pCMsg = new CMsg(m_iMsgNum);

			#region # セット
			// After a non-null Load all five children exist, so all five fields are written. A
			// child is null only when Load never ran or it was set to null directly.
			if (mIrEffSensMcParam != null) {
				l_pCMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrHwMcParam != null) {
				l_pCMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null) {
				l_pCMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrCapChooser != null) {
				l_pCMsg.SetValue(4961, mIrCapChooser.ToMsg());
			}
			if (mIrCapFloorStrat != null) {
				l_pCMsg.SetValue(4979, mIrCapFloorStrat.ToMsg());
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

			// The children are passed to DumpTag as objects rather than expanded row by row here.
			DumpTag(l_sbDump, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(l_sbDump, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(l_sbDump, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(l_sbDump, "mIrCapChooser", mIrCapChooser);
			DumpTag(l_sbDump, "mIrCapFloorStrat", mIrCapFloorStrat);


			CMsgBase.DumpEnd(l_sbDump);
			return l_sbDump.ToString();
		}

	}
}
