/*
 * Converts message 4233 between a CMsg and nullable fields, and formats it for the trace log. The
 * message is one coupon monitor entry: two condition flags, an index fixing flag and value, and a
 * coupon number.
 */
namespace talvelio {
    using System;
    using System.Text;

    /// <summary>
    /// <para>4233:HbCondFlterMon</para>
    /// 複合型バリア：クーポン用モニター情報
    /// 計算スレッドから表示用に返された値
    /// </summary>
    public class M_HbCondFlterMon : CMsgBase {
        /// <summary>
        /// The base constructor runs first; then the number and name used by Load, ToMsg and
        /// ToString are set.
        /// </summary>
        public M_HbCondFlterMon()
            : base () {
                m_iMsgNum = MSG_NUM;
                m_sMsgName = MSG_NAME;
        }

        private const int MSG_NUM = 4233;
        private const String MSG_NAME = "M_HbCondFlterMon";


        /// <summary>
        /// ﾓﾆﾀｰFixing 条件
        /// </summary>
        public Nullable<bool> bCondFixingYN;

        /// <summary>
        /// Cond cord in or out(入力前提)
        /// </summary>
        public Nullable<bool> bCondIn;

        /// <summary>
        /// ﾓﾆﾀｰFixing 金利
        /// </summary>
        public Nullable<bool> bIdxFixingYN;

        /// <summary>
        /// ﾓﾆﾀｰFixing 金利
        /// </summary>
        public Double? dIdxFixingValue;

        /// <summary>
        /// Cpn ID
        /// </summary>
        public Nullable<int> iCpnNo;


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

            // The five scalar fields, 2394, 2395, 4857, 4858 and 4860, are read in the same order
            // ToMsg writes them. A number changed here must be changed there too.
            bCondFixingYN = p_pMsg.GetBoolVal(2394);
            bCondIn = p_pMsg.GetBoolVal(2395);
            bIdxFixingYN = p_pMsg.GetBoolVal(4857);
            dIdxFixingValue = p_pMsg.GetDblVal(4858);
            iCpnNo = p_pMsg.GetIntVal(4860);
        }


        /// <summary>
        /// 変換
        /// </summary>
        /// <returns></returns>
        public override CMsg ToMsg() {
            // The output message starts empty with number 4233 and gets one SetValue call per
            // field, so nulls are handed to SetValue as they are.
            CMsg l_pCMsg = new CMsg(m_iMsgNum);

            #region # セット
            l_pCMsg.SetValue(2394, bCondFixingYN);
            l_pCMsg.SetValue(2395, bCondIn);
            l_pCMsg.SetValue(4857, bIdxFixingYN);
            l_pCMsg.SetValue(4858, dIdxFixingValue);
            l_pCMsg.SetValue(4860, iCpnNo);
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

            // The dump lists the fields in the same order as the message, each under its field
            // name.
            CMsgBase.DumpTag(l_sbDump, "bCondFixingYN", bCondFixingYN);
            CMsgBase.DumpTag(l_sbDump, "bCondIn", bCondIn);
            CMsgBase.DumpTag(l_sbDump, "bIdxFixingYN", bIdxFixingYN);
            CMsgBase.DumpTag(l_sbDump, "dIdxFixingValue", dIdxFixingValue);
            CMsgBase.DumpTag(l_sbDump, "iCpnNo", iCpnNo);


            CMsgBase.DumpEnd(l_sbDump);
            return l_sbDump.ToString();
        }

    }
}
