/*
 * Converts message 4278 between a CMsg and nullable doubles under fields 825 to 829, and formats
 * them for the trace log. The five values are dirty price, clean price, accrued interest, swap
 * rate and yield.
 */
namespace talvelio {
    using System;
    using System.Text;

    /// <summary>
    /// <para>4278:HbTotalValue</para>
    /// 信用計算システム算出パラメータの簡易表示
    /// 計算スレッドから表示用に返された値
    /// </summary>
    public class M_HbTotalValue : CMsgBase {
        /// <summary>
        /// The message number and name are fixed here, so each instance serialises as 4278.
        /// </summary>
        public M_HbTotalValue()
            : base () {
                m_iMsgNum = MSG_NUM;
                m_sMsgName = MSG_NAME;
        }

        private const int MSG_NUM = 4278;
        private const String MSG_NAME = "M_HbTotalValue";


        /// <summary>
        /// ﾀﾞｰﾃｨ価格
        /// </summary>
        public Double? dDirtyPrice;

        /// <summary>
        /// ｸﾘｰﾝ価格
        /// </summary>
        public Double? dCleanPrice;

        /// <summary>
        /// 経過利息
        /// </summary>
        public Double? dAccrInterest;

        /// <summary>
        /// CC03 SwapRate
        /// </summary>
        public Double? dSwapRate;

        /// <summary>
        /// y換算利回r
        /// </summary>
        public Double? dIrr;


        /// <summary>
        /// キャストみたいなもの(HACK)
        /// </summary>
        /// <param name="p_pMsg"></param>
        public override void Load(CMsg p_pMsg) {
            // A null message returns before the number check, leaving all five values as they
            // were.
            if (p_pMsg == null) {
                return;
            }
            // メッセージ番号チェック
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // The five fields occupy consecutive numbers 825 to 829 in this order; ToMsg and
            // ToString follow the same order.
            dDirtyPrice = p_pMsg.GetDblVal(825);
            dCleanPrice = p_pMsg.GetDblVal(826);
            dAccrInterest = p_pMsg.GetDblVal(827);
            dSwapRate = p_pMsg.GetDblVal(828);
            dIrr = p_pMsg.GetDblVal(829);
        }


        /// <summary>
        /// 変換
        /// </summary>
        /// <returns></returns>
        public override CMsg ToMsg() {
            CMsg l_pCMsg = new CMsg(m_iMsgNum);

            #region # セット
            // No value is derived here. Clean price and accrued interest are carried as received,
            // not computed from the dirty price.
            l_pCMsg.SetValue(825, dDirtyPrice);
            l_pCMsg.SetValue(826, dCleanPrice);
            l_pCMsg.SetValue(827, dAccrInterest);
            l_pCMsg.SetValue(828, dSwapRate);
            l_pCMsg.SetValue(829, dIrr);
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

            // Each value is dumped under its field name, nulls included, since DumpTag is called
            // for all five.
            CMsgBase.DumpTag(l_sbDump, "dDirtyPrice", dDirtyPrice);
            CMsgBase.DumpTag(l_sbDump, "dCleanPrice", dCleanPrice);
            CMsgBase.DumpTag(l_sbDump, "dAccrInterest", dAccrInterest);
            CMsgBase.DumpTag(l_sbDump, "dSwapRate", dSwapRate);
            CMsgBase.DumpTag(l_sbDump, "dIrr", dIrr);


            CMsgBase.DumpEnd(l_sbDump);
            return l_sbDump.ToString();
        }

    }
}
