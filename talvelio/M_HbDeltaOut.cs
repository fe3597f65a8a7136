/*
 * Carries message 4275, a delta, gamma and underlying code for one underlying, between a CMsg and
 * three nullable fields. It also renders them for the trace log.
 */
namespace talvelio {
    using System;
    using System.Text;

    /// <summary>
    /// <para>4275:HbDeltaOut</para>
    /// 各ｱﾝﾀﾞｰ別（銘柄１～３）の出力情報
    /// 計算スレッドから表示用に返された値
    /// </summary>
    public class M_HbDeltaOut : CMsgBase {
        public M_HbDeltaOut()
            : base () {
                m_iMsgNum = MSG_NUM;
                m_sMsgName = MSG_NAME;
        }

        private const int MSG_NUM = 4275;
        private const String MSG_NAME = "M_HbDeltaOut";


        /// <summary>
        /// Delta
        /// </summary>
        public Double? dDelta;

        /// <summary>
        /// Gamma
        /// </summary>
        public Double? dGamma;

        /// <summary>
        /// ｱﾝﾀﾞｰﾗｲﾝｺｰﾄﾞ
        /// </summary>
        public String sUnderCd;


        /// <summary>
        /// キャストみたいなもの(HACK)
        /// </summary>
        /// <param name="p_pMsg"></param>
        public override void Load(CMsg p_pMsg) {
            // A null message is ignored, so the three values from any earlier Load stay in place.
            if (p_pMsg == null) {
                return;
            } else {
                // メッセージ番号チェック
                CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

                // Delta and gamma come from fields 612 and 613, and the underlying code from 638;
                // ToMsg uses the same numbers.
                dDelta = p_pMsg.GetDblVal(612);
                dGamma = p_pMsg.GetDblVal(613);
                sUnderCd = p_pMsg.GetStrVal(638);
            }
        }

        /// <summary>
        /// 変換
        /// </summary>
        /// <returns></returns>
        public override CMsg ToMsg() {
            // A new message is built on each call, and fields are only assigned in Load, so later
            // changes to the returned CMsg do not touch this object.
            CMsg l_pCMsg = new CMsg(m_iMsgNum);

            #region # セット
            l_pCMsg.SetValue(612, dDelta);
            l_pCMsg.SetValue(613, dGamma);
            l_pCMsg.SetValue(638, sUnderCd);
            #endregion # セット

            return l_pCMsg;
        }

        /// <summary>
        /// ダンプフィーがトレースログに走るように
        /// これをオーバーライドする
        /// </summary>
        /// <returns></returns>
        public override String ToString() {
            // DumpBegin opens the buffer with the message number and name. DumpEnd is called after
            // the last tag, before the text is returned.
            StringBuilder l_sbDump = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

            CMsgBase.DumpTag(l_sbDump, "dDelta", dDelta);
            CMsgBase.DumpTag(l_sbDump, "dGamma", dGamma);
            CMsgBase.DumpTag(l_sbDump, "sUnderCd", sUnderCd);


            CMsgBase.DumpEnd(l_sbDump);

            return l_sbDump.ToString();
        }
    }
}
