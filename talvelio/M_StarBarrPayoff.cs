/*
 * Pairs a star underlying type string under tag 449 with a nested single-barrier payoff under tag
 * 4472, and converts both to and from a CMsg.
 */
using System.Text;

namespace talvelio
{
    /*
     * 旧式レガシー型ペイオフＸＭＬ構造体（ＳｔａｒＢａｒｒＰａｙｏｆｆ）
     */
    public class M_StarBarrPayoff : CMsgBase
    {
        /*
         * 変数(StarUnderType)
         */
        public string sStarUnderType;
        /*
         * シングル・バリア型ペイオフ
         */
        public M_BarrPff mBarrPff;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_StarBarrPayoff()
        {
            m_iMsgNum = 3497;
            m_sMsgName = "M_StarBarrPayoff";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // The type string is taken as returned. The barrier payoff below is replaced by a new
            // M_BarrPff on every Load, even if the message has nothing under 4472.
            sStarUnderType = p_pMsg.GetStrVal(449);

            mBarrPff = new M_BarrPff();
            mBarrPff.Load(p_pMsg.GetMsgVal(4472));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // The type string is written even when null, while a null barrier payoff is skipped
            // entirely.
            pMsg.SetValue(449, sStarUnderType);
            if (mBarrPff != null) pMsg.SetValue(4472, mBarrPff.ToMsg());

            return pMsg;

        }

        public override string ToString()
        {
            StringBuilder pBuffer = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pBuffer, "sStarUnderType", sStarUnderType);
            DumpTag(pBuffer, "mBarrPff", mBarrPff);

            DumpEnd(pBuffer);
            return pBuffer.ToString();
        }
    }
}
