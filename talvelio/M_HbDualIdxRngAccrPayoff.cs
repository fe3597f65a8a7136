/*
 * Describes a payoff in message 4238. It holds a day-count convention, a fixed rate, a cap and a
 * floor, an out rate, a nested M_HbDualIdxRngAccrCond, and a target ratio paired with
 * bTargetAccrRatioYN. Load reads the scalars and rebuilds the condition from tag 4875. ToMsg
 * always writes the scalars but writes the condition only when it is non-null. ToString dumps the
 * eight fields in declaration order.
 */
using System.Text;

namespace talvelio
{
    public class M_HbDualIdxRngAccrPayoff : CMsgBase
    {
        public string sDayCntConv;
        public double? dFixedRate;
        /// <summary>
        /// dCap and dFloor are stored independently; nothing here checks that dFloor does not
        /// exceed dCap.
        /// </summary>
        public double? dCap;
        public double? dFloor;
        public double? dOutRate;
        public M_HbDualIdxRngAccrCond mHbDualIdxRngAccrCond;
        /// <summary>
        /// The flag and the ratio use separate tags, 5273 and 5274, and are read and written
        /// independently, so a ratio can be sent while the flag is false or null.
        /// </summary>
        public bool? bTargetAccrRatioYN;
        public double? dTargetAccrRatio;

        public M_HbDualIdxRngAccrPayoff()
        {
            m_iMsgNum = 4238;
            m_sMsgName = "M_HbDualIdxRngAccrPayoff";

        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            sDayCntConv = p_pMsg.GetStrVal(200);
            dFixedRate = p_pMsg.GetDblVal(239);
            dCap = p_pMsg.GetDblVal(962);
            dFloor = p_pMsg.GetDblVal(963);
            dOutRate = p_pMsg.GetDblVal(4739);
            // The condition object is recreated on every Load, whether or not tag 4875 is present.
            mHbDualIdxRngAccrCond = new M_HbDualIdxRngAccrCond();
            mHbDualIdxRngAccrCond.Load(p_pMsg.GetMsgVal(4875));
            bTargetAccrRatioYN = p_pMsg.GetBoolVal(5273);
            dTargetAccrRatio = p_pMsg.GetDblVal(5274);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(200, sDayCntConv);
            pMsg.SetValue(239, dFixedRate);
            pMsg.SetValue(962, dCap);
            pMsg.SetValue(963, dFloor);
            pMsg.SetValue(4739, dOutRate);
            // The condition is placed between the scalars in the same tag order used by Load, but
            // only when it is non-null.
            if(mHbDualIdxRngAccrCond != null) pMsg.SetValue(4875, mHbDualIdxRngAccrCond.ToMsg());
            pMsg.SetValue(5273, bTargetAccrRatioYN);
            pMsg.SetValue(5274, dTargetAccrRatio);

            return pMsg;
        }

        override public string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(pSb, "sDayCntConv", sDayCntConv);
            DumpTag(pSb, "dFixedRate", dFixedRate);
            DumpTag(pSb, "dCap", dCap);
            DumpTag(pSb, "dFloor", dFloor);
            DumpTag(pSb, "dOutRate", dOutRate);
            DumpTag(pSb, "mHbDualIdxRngAccrCond", mHbDualIdxRngAccrCond);
            DumpTag(pSb, "bTargetAccrRatioYN", bTargetAccrRatioYN);
            DumpTag(pSb, "dTargetAccrRatio", dTargetAccrRatio);

            DumpEnd(pSb);
            return pSb.ToString();
        }
    }
}
