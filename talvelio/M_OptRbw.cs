/*
 * Moves the two legs of an option combination between a CMsg and typed fields: two strikes, two
 * call/put flags, two weights and a combination type. Load copies each value out of the message by
 * its numeric tag. ToMsg writes the same seven tags back, and ToString dumps them in field order.
 * The message number set in the constructor ties all three together.
 */
using System.Text;

namespace talvelio
{
    /*
     * オプションの組み合わせ（ＯｐｔＲｂｗ）
     */
    public class M_OptRbw : CMsgBase
    {
        /*
         * （共通）権利行使価格[1]
         */
        public double? dStrike = null;
        /*
         * 第１オプションのコール／プット・フラグ
         */
        public string sOptRight1;
        /*
         * 第２オプションのコール／プット・フラグ
         */
        public string sOptRight2;
        /*
         * （共通）権利行使価格[2]
         */
        public double? dStrike2 = null;
        /*
         * リスクリバーサル
TYPE_STRDL　= ストラドル
TYPE_STRNG　= ストラングル
TYPE_RISKRVRSL　= リスク・リバーサル
         */
        public string sRbwType;
        /*
         * 第１オプションの売買の重み
         */
        public double? dWeight1 = null;
        /*
         * 第２オプションの売買の重み
         */
        public double? dWeight2 = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_OptRbw()
        {
            // The number and name set here are passed to CheckMsgNum by Load, stamped on each
            // message ToMsg builds, and printed first by ToString.
            m_iMsgNum = 3457;
            m_sMsgName = "M_OptRbw";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was, so the values from an earlier Load or
            // from hand assignment survive.
            if (p_pMsg == null) return;

            // This call runs before any field is assigned, so if it throws on a mismatch the
            // object keeps its previous values.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            dStrike = p_pMsg.GetDblVal(928);
            sOptRight1 = p_pMsg.GetStrVal(953);
            sOptRight2 = p_pMsg.GetStrVal(954);
            dStrike2 = p_pMsg.GetDblVal(1045);
            sRbwType = p_pMsg.GetStrVal(4436);
            dWeight1 = p_pMsg.GetDblVal(4481);
            dWeight2 = p_pMsg.GetDblVal(4482);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Every field is passed to SetValue even when it is null; the tags match the ones Load
            // reads, one for one and in the same order.
            pMsg.SetValue(928, dStrike);
            pMsg.SetValue(953, sOptRight1);
            pMsg.SetValue(954, sOptRight2);
            pMsg.SetValue(1045, dStrike2);
            pMsg.SetValue(4436, sRbwType);
            pMsg.SetValue(4481, dWeight1);
            pMsg.SetValue(4482, dWeight2);

            return pMsg;

        }

        public override string ToString()
        {
            StringBuilder pBuffer = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pBuffer, "dStrike", dStrike);
            DumpTag(pBuffer, "sOptRight1", sOptRight1);
            DumpTag(pBuffer, "sOptRight2", sOptRight2);
            DumpTag(pBuffer, "dStrike2", dStrike2);
            DumpTag(pBuffer, "sRbwType", sRbwType);
            DumpTag(pBuffer, "dWeight1", dWeight1);
            DumpTag(pBuffer, "dWeight2", dWeight2);

            DumpEnd(pBuffer);
            return pBuffer.ToString();
        }
    }
}
