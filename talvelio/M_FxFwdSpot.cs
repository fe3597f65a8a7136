/*
 * Converts message 4454 between a CMsg and two nullable doubles: a strike under field 928 and a
 * spot rate under 2324. It also formats them for the trace log.
 */
namespace talvelio {
    using System;
    using System.Text;

    /// <summary>
    /// <para>4454:ﾌｫﾜｰﾄﾞｽﾎﾟｯﾄ</para>
    /// <para>計算スレッドから表示用に返された値</para>
    /// <para>B計算では、この情報は使用されません</para>
    /// </summary>
    public class M_FxFwdSpot : CMsgBase {
        public M_FxFwdSpot()
            : base () {
                m_iMsgNum = MSG_NUM;
                m_sMsgName = MSG_NAME;
        }

        private const int MSG_NUM = 4454;
        private const String MSG_NAME = "M_FxFwdSpot";


        /// <summary>
        /// ストライク
        /// </summary>
        public Double? dStrike;

        /// <summary>
        /// スポットレート
        /// </summary>
        public Double? dSpotRate;


        /// <summary>
        /// キャストみたいなもの(HACK)
        /// </summary>
        /// <param name="p_pMsg"></param>
        public override void Load(CMsg p_pMsg) {
            // The else branch changes nothing. A null message still returns with the two values
            // left as they were, and a non-null one is number-checked before reading.
            if (p_pMsg == null) {
                return;
            } else {
                // メッセージ番号チェック
                CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

                dStrike = p_pMsg.GetDblVal(928);
                dSpotRate = p_pMsg.GetDblVal(2324);
            }
        }

        /// <summary>
        /// 変換
        /// </summary>
        /// <returns></returns>
        public override CMsg ToMsg() {
            CMsg l_pCMsg = new CMsg(m_iMsgNum);

            #region # セット
            // Both values are passed to SetValue even when null; SetValue decides whether a null
            // is stored or skipped.
            l_pCMsg.SetValue(928, dStrike);
            l_pCMsg.SetValue(2324, dSpotRate);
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

            // The tag names are literal strings, so renaming a field does not change the dump.
            CMsgBase.DumpTag(l_sbDump, "dStrike", dStrike);
            CMsgBase.DumpTag(l_sbDump, "dSpotRate", dSpotRate);



            CMsgBase.DumpEnd(l_sbDump);

            return l_sbDump.ToString();
        }
    }
}
