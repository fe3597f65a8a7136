/*
 * Maps message 4168 to and from five nested blocks: a fixed-rate grid, instrument info, exchange
 * terms, a stock block parameter set and a tree parameter set B. Load rebuilds each block from its
 * own sub-message key. ToMsg writes back only the blocks that are not null, and ToString dumps
 * them in the same order.
 */
using System.Text;

namespace talvelio
{
    public class M_FiFixedCpExBlk : CMsgBase
    {
        public M_FiFixed mFiFixed;                             /* 고정금리 그리드 */
        public M_FiInstInfo mFiInstInfo;                          /* 상품 기본정보 그리드 */
        public M_FiExchangeOpt mFiExchangeOpt;                       /* 교환조건 그리드 */
        public M_FiStockBlkParam mFiStockBlkParam;                    /* 주식형 블록 파라미터 */
        public M_FiEffSensTreeParamB mFiEffSensTreeParamB;               /* Fi 효율적 민감도 이항 파라미터설정B */

        public M_FiFixedCpExBlk()
        {
            // Load compares this number against the incoming message through CheckMsgNum, and
            // ToMsg stamps it on the new CMsg, so one value serves both directions.
            m_iMsgNum = 4168;
            m_sMsgName = "M_FiFixedCpExBlk";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns at once and leaves every block exactly as it was.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each block is replaced by a new instance on every Load, so references taken before
            // the call keep pointing at the old blocks.
            mFiFixed = new M_FiFixed();
            mFiFixed.Load(p_pMsg.GetMsgVal(4816));
            mFiInstInfo = new M_FiInstInfo();
            mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));
            mFiExchangeOpt = new M_FiExchangeOpt();
            mFiExchangeOpt.Load(p_pMsg.GetMsgVal(4826));
            mFiStockBlkParam = new M_FiStockBlkParam();
            mFiStockBlkParam.Load(p_pMsg.GetMsgVal(4844));
            mFiEffSensTreeParamB = new M_FiEffSensTreeParamB();
            mFiEffSensTreeParamB.Load(p_pMsg.GetMsgVal(4845));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // A block that is still null, for example before any Load, is left out of the message
            // rather than written as empty.
            if (mFiFixed != null)
            pMsg.SetValue(4816, mFiFixed.ToMsg());
            if (mFiInstInfo != null)
            pMsg.SetValue(4823, mFiInstInfo.ToMsg());
            if (mFiExchangeOpt != null)
            pMsg.SetValue(4826, mFiExchangeOpt.ToMsg());
            if (mFiStockBlkParam != null)
            pMsg.SetValue(4844, mFiStockBlkParam.ToMsg());
            if (mFiEffSensTreeParamB != null)
            pMsg.SetValue(4845, mFiEffSensTreeParamB.ToMsg());
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder pSb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pSb, "mFiFixed", mFiFixed);
            DumpTag(pSb, "mFiInstInfo", mFiInstInfo);
            DumpTag(pSb, "mFiExchangeOpt", mFiExchangeOpt);
            DumpTag(pSb, "mFiStockBlkParam", mFiStockBlkParam);
            DumpTag(pSb, "mFiEffSensTreeParamB", mFiEffSensTreeParamB);
            DumpEnd(pSb);
            return pSb.ToString();
        }
    } /* end of class M_FiFixedCpExBlk */
} /* end of namespace */
