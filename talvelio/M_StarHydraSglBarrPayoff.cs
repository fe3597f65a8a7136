/*
 * Pairs a star underlying type string under tag 449 with a nested Hydra single-barrier payoff
 * under tag 4526. Load, ToMsg and ToString carry both members in that order.
 */
using System.Text;

namespace talvelio
{
    /*
     * 旧式レガシー型ペイオフＸＭＬ構造体（ＳｔａｒＨｙｄｒａＳｇｌＢａｒｒＰａｙｏｆｆ）
     */
    public class M_StarHydraSglBarrPayoff : CMsgBase
    {
        /*
         * 変数(StarUnderType)
         */
        public string sStarUnderType;
        /*
         * Hydra型シングル・バリア型ペイオフ
         */
        public M_HydraSglBarrPff mHydraSglBarrPff;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_StarHydraSglBarrPayoff()
        {
            m_iMsgNum = 3501;
            m_sMsgName = "M_StarHydraSglBarrPayoff";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            // Runs before either member is assigned, so a throwing mismatch keeps the earlier
            // values.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            sStarUnderType = p_pMsg.GetStrVal(449);

            // A new M_HydraSglBarrPff replaces the old one on every Load, so after a completed
            // Load this member is non-null even if tag 4526 yields nothing.
            mHydraSglBarrPff = new M_HydraSglBarrPff();
            mHydraSglBarrPff.Load(p_pMsg.GetMsgVal(4526));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // sStarUnderType is written unconditionally, even when null, whereas the payoff is
            // written only when present.
            pMsg.SetValue(449, sStarUnderType);
            if (mHydraSglBarrPff != null) pMsg.SetValue(4526, mHydraSglBarrPff.ToMsg());

            return pMsg;

        }

        public override string ToString()
        {
            StringBuilder pBuffer = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pBuffer, "sStarUnderType", sStarUnderType);
            DumpTag(pBuffer, "mHydraSglBarrPff", mHydraSglBarrPff);

            DumpEnd(pBuffer);
            return pBuffer.ToString();
        }
    }
}
