using System;

namespace talvelio
{
    /// <summary>
    /// Typed view of message 4043, a composite of five sub-records with no scalar fields.
    /// </summary>
    public class M_IrSwapDualRAccrAvgFlterHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrDualAccrAvg mIrDualAccrAvg;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVanillaB mIrVanillaB;

        //
        // Constructor
        //
        public M_IrSwapDualRAccrAvgFlterHwMc()
        {
            m_iMsgNum = 4043;
            m_sMsgName = "M_IrSwapDualRAccrAvgFlterHwMc";
        }

        // Load message from CMsg object
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Each sub-record is always created before loading, so none is null after a non-null
            // Load.
            mIrEffSensMcParam = new M_IrEffSensMcParam(); // it should never occur that the requested value is NULL!
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599)); // M_IR_EFF_SENS_MC_PARAM
            mIrDualAccrAvg = new M_IrDualAccrAvg(); // it should never occur that the requested value is NULL!
            mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632)); // M_IR_DUAL_ACCR_AVG
            mIrHwMcParam = new M_IrHwMcParam(); // it should never occur that the requested value is NULL!
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658)); // M_IR_HW_MC_PARAM
            mIrNotionalInfo = new M_IrNotionalInfo(); // it should never occur that the requested value is NULL!
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675)); // M_IR_NOTIONAL_INFO
            mIrVanillaB = new M_IrVanillaB(); // it should never occur that the requested value is NULL!
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700)); // M_IR_VANILLA_B
        }

        // Convert message to CMsg object
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );

            // The tags are written in ascending order. Null checks matter only for instances that
            // were built without Load.
            if (mIrEffSensMcParam != null)
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg() );
            if (mIrDualAccrAvg != null)
                pMsg.SetValue(4632, mIrDualAccrAvg.ToMsg() );
            if (mIrHwMcParam != null)
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg() );
            if (mIrNotionalInfo != null)
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg() );
            if (mIrVanillaB != null)
                pMsg.SetValue(4700, mIrVanillaB.ToMsg() );

            return pMsg;
        }

        public override string ToString()
        {
            System.Text.StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pBuf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(pBuf, "mIrDualAccrAvg", mIrDualAccrAvg);
            DumpTag(pBuf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(pBuf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(pBuf, "mIrVanillaB", mIrVanillaB);
            DumpEnd(pBuf);
            return pBuf.ToString();
        }
    }

}
