/*
 * Converts message 4230 between a CMsg and a fixed-period record: a period number, a fixing flag
 * and rate, and a list of coupon monitor rows. Load reads the scalars, then rebuilds the list from
 * array field 4869. ToMsg writes the scalars and one 4869 entry per row, in list order. ToString
 * dumps the scalars and then each row with its index.
 */
namespace talvelio {
    using System;
    using System.Collections.ObjectModel;
    using System.Text;

    /// <summary>
    /// <para>4230:HbCondFixedFlterMon</para>
    /// 確定期現在情報(複合型バリア)
    /// 計算スレッドから表示用に返された値
    /// </summary>
    public class M_HbCondFixedFlterMon : CMsgBase {

        /// <summary>
        /// The message number set here is what Load checks incoming messages against and what ToMsg
        /// stamps on its output.
        /// </summary>
        public M_HbCondFixedFlterMon()
            : base () {
                m_iMsgNum = MSG_NUM;
                m_sMsgName = MSG_NAME;
        }

        private const int MSG_NUM = 4230;
        private const String MSG_NAME = "M_HbCondFixedFlterMon";


        /// <summary>
        /// クーポンF.期No
        /// </summary>
        public Nullable<int> iPeriodNo;

        /// <summary>
        /// Fixed金利ﾌﾗｸﾞ YN
        /// </summary>
        public Nullable<bool> bFixingYN;

        /// <summary>
        /// 確定ﾚｰﾄ
        /// </summary>
        public Double? dFixingRate;

        /// <summary>
        /// 複合型バリア：クーポン用モニター情報
        /// maHbCondMonMsg
        /// </summary>
        public ObservableCollection<M_HbCondMon> maHbCondMon;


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

            // Each scalar is overwritten on every non-null Load, so a value missing from the
            // message replaces the old one with whatever the getter returns for it.
            iPeriodNo = p_pMsg.GetIntVal(383);
            bFixingYN = p_pMsg.GetBoolVal(874);
            dFixingRate = p_pMsg.GetDblVal(2990);

            l_pCMsgArr = p_pMsg.GetMsgArr(4869);
            // The list is created lazily and cleared before filling. Three rows in the message
            // therefore give exactly three rows here, not old rows plus new ones.
            if (l_pCMsgArr != null) {
                if (maHbCondMon == null) {
                    maHbCondMon = new ObservableCollection<M_HbCondMon>();
                }
                maHbCondMon.Clear();
                foreach (CMsg l_pCMsg in l_pCMsgArr) {
                    M_HbCondMon l_pClass = new M_HbCondMon();
                    l_pClass.Load(l_pCMsg);
                    maHbCondMon.Add(l_pClass);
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
            l_pCMsg.SetValue(383, iPeriodNo);
            l_pCMsg.SetValue(874, bFixingYN);
            l_pCMsg.SetValue(2990, dFixingRate);

            // A null list and an empty list both leave field 4869 unwritten, since no SetValue
            // call is made for it.
            if (maHbCondMon != null) {
                foreach (M_HbCondMon l_pClass in maHbCondMon) {
                    l_pCMsg.SetValue(4869, l_pClass.ToMsg());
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

            CMsgBase.DumpTag(l_sbDump, "iPeriodNo", iPeriodNo);
            CMsgBase.DumpTag(l_sbDump, "bFixingYN", bFixingYN);
            CMsgBase.DumpTag(l_sbDump, "dFixingRate", dFixingRate);

            if (maHbCondMon != null) {
                l_sbDump.Append("maHbCondMon:[\n");
                for (int i = 0; i < maHbCondMon.Count; i++) {
                    l_sbDump.Append(String.Format("row[{0}] ", i) + maHbCondMon[i].ToString());
                }
                l_sbDump.Append("]\n");
            }


            CMsgBase.DumpEnd(l_sbDump);
            return l_sbDump.ToString();
        }
    }
}
