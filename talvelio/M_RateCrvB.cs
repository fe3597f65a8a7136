/*
 * Wraps one nested rate-curve message under tag 4602, loading it into a new M_ZalravikRateCurveB
 * and writing it back only when one is present.
 */
using System.Text;

namespace talvelio
{
    /*
     * 金利カーブ・名称なし
     */
    public class M_RateCrvB : CMsgBase
    {
        /*
         * ＦＤＫ金利カーブ・名称なし（ボラティリティ付き）
         */
        public M_ZalravikRateCurveB mZalravikRateCrvB;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_RateCrvB()
        {
            m_iMsgNum = 3474;
            m_sMsgName = "M_RateCrvB";
        }

        public override void Load(CMsg p_pMsg)
        {
            // On a null message Load returns before creating the inner curve, so a fresh instance
            // keeps mZalravikRateCrvB null.
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mZalravikRateCrvB = new M_ZalravikRateCurveB();
            mZalravikRateCrvB.Load(p_pMsg.GetMsgVal(4602));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // A null inner curve is skipped, so no 4602 entry is written.
            if (mZalravikRateCrvB != null) pMsg.SetValue(4602, mZalravikRateCrvB.ToMsg());

            return pMsg;

        }

        public override string ToString()
        {
            StringBuilder pBuffer = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pBuffer, "mZalravikRateCrvB", mZalravikRateCrvB);

            DumpEnd(pBuffer);
            return pBuffer.ToString();
        }
    }
}
