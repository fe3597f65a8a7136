/*
 * Maps message 4237, a dual-index range accrual condition: two range conditions, a yes/no flag for
 * each, and two accrual index blocks. Load builds every nested block anew from its key. ToMsg
 * writes back the non-null blocks plus both flags, and ToString dumps the six fields in order.
 */
using System.Text;

namespace talvelio
{
    public class M_HbDualIdxRngAccrCond : CMsgBase
    {
        public M_Range mRangeCond;                              /* Range조건  */
        public M_Range mRangeCond2;                             /* Range조건2 */
        /// <summary>
        /// The flags are nullable, which gives a third state beside true and false, and they are
        /// written back exactly as loaded.
        /// </summary>
        public bool? bRangeCondYN = null;                       /* bRangeCondYN */
        public bool? bRangeCondYN2 = null;                      /* bRangeCondYN2 */
        public M_AccrIdx mAccrIdx;                             /* 지수명_1 */
        public M_AccrIdx mAccrIdx2;                            /* 지수명_2 */

        public M_HbDualIdxRngAccrCond()
        {
            m_iMsgNum = 4237;
            m_sMsgName = "M_HbDualIdxRngAccrCond";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Range one comes from key 988 and range two from key 4572, so exchanging these keys
            // would exchange the two conditions on a round trip.
            mRangeCond = new M_Range();
            mRangeCond.Load(p_pMsg.GetMsgVal(988));
            mRangeCond2 = new M_Range();
            mRangeCond2.Load(p_pMsg.GetMsgVal(4572));
            // Flag one is key 4861 and flag two is key 4862, paired by position with the two
            // ranges and the two index blocks.
            bRangeCondYN = p_pMsg.GetBoolVal(4861);
            bRangeCondYN2 = p_pMsg.GetBoolVal(4862);
            mAccrIdx = new M_AccrIdx();
            mAccrIdx.Load(p_pMsg.GetMsgVal(4873));
            mAccrIdx2 = new M_AccrIdx();
            mAccrIdx2.Load(p_pMsg.GetMsgVal(4874));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Nested blocks are skipped when null, but the two flags below are always set, even
            // when null.
            if (mRangeCond != null)
            pMsg.SetValue(988, mRangeCond.ToMsg());
            if (mRangeCond2 != null)
            pMsg.SetValue(4572, mRangeCond2.ToMsg());
            pMsg.SetValue(4861, bRangeCondYN);
            pMsg.SetValue(4862, bRangeCondYN2);
            if (mAccrIdx != null)
            pMsg.SetValue(4873, mAccrIdx.ToMsg());
            if (mAccrIdx2 != null)
            pMsg.SetValue(4874, mAccrIdx2.ToMsg());
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pSb, "mRangeCond", mRangeCond);
            DumpTag(pSb, "mRangeCond2", mRangeCond2);
            DumpTag(pSb, "bRangeCondYN", bRangeCondYN);
            DumpTag(pSb, "bRangeCondYN2", bRangeCondYN2);
            DumpTag(pSb, "mAccrIdx", mAccrIdx);
            DumpTag(pSb, "mAccrIdx2", mAccrIdx2);
            DumpEnd(pSb);
            return pSb.ToString();
        }
    } /* end of class M_HbDualIdxRngAccrCond */
} /* end of namespace */
