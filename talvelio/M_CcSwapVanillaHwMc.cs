using System;

namespace talvelio
{
    /// <summary>
    /// Typed view of message 4078. It holds two notional records of the same type, told apart only
    /// by tags 4676 and 4677.
    /// </summary>
    public class M_CcSwapVanillaHwMc : CMsgBase
    {
        public M_IrFixed mIrFixed;
        public M_CcNotionalInfo mCcNotionalInfo;
        public M_CcNotionalInfo mCcNotionalInfo2;
        public M_IrVanilla mIrVanilla;
        public M_CcHwMcParam mCcHwMcParam;
        public M_CcEffSensMcParam mCcEffSensMcParam;

        //
        // Constructor
        //
        public M_CcSwapVanillaHwMc()
        {
            m_iMsgNum = 4078;
            m_sMsgName = "M_CcSwapVanillaHwMc";
        }

        // Load message from CMsg object
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrFixed = new M_IrFixed(); // it should never occur that the requested value is NULL!
            mIrFixed.Load(p_pMsg.GetMsgVal(4645)); // M_IR_FIXED
            // Swapping these two tags would silently swap the notional legs, because both records
            // share one type.
            mCcNotionalInfo = new M_CcNotionalInfo(); // it should never occur that the requested value is NULL!
            mCcNotionalInfo.Load(p_pMsg.GetMsgVal(4676)); // M_CC_NOTIONAL_INFO
            mCcNotionalInfo2 = new M_CcNotionalInfo(); // it should never occur that the requested value is NULL!
            mCcNotionalInfo2.Load(p_pMsg.GetMsgVal(4677)); // M_CC_NOTIONAL_INFO2
            mIrVanilla = new M_IrVanilla(); // it should never occur that the requested value is NULL!
            mIrVanilla.Load(p_pMsg.GetMsgVal(4698)); // M_IR_VANILLA
            // Every sub-record is created before it is loaded. A missing tag yields an empty
            // object rather than null.
            mCcHwMcParam = new M_CcHwMcParam(); // it should never occur that the requested value is NULL!
            mCcHwMcParam.Load(p_pMsg.GetMsgVal(4726)); // M_CC_HW_MC_PARAM
            mCcEffSensMcParam = new M_CcEffSensMcParam(); // it should never occur that the requested value is NULL!
            mCcEffSensMcParam.Load(p_pMsg.GetMsgVal(4728)); // M_CC_EFF_SENS_MC_PARAM
        }

        // Convert message to CMsg object
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );

            // The write order follows ascending tag numbers. A field left null by hand is simply
            // not written.
            if (mIrFixed != null)
                pMsg.SetValue(4645, mIrFixed.ToMsg() );
            if (mCcNotionalInfo != null)
                pMsg.SetValue(4676, mCcNotionalInfo.ToMsg() );
            if (mCcNotionalInfo2 != null)
                pMsg.SetValue(4677, mCcNotionalInfo2.ToMsg() );
            if (mIrVanilla != null)
                pMsg.SetValue(4698, mIrVanilla.ToMsg() );
            if (mCcHwMcParam != null)
                pMsg.SetValue(4726, mCcHwMcParam.ToMsg() );
            if (mCcEffSensMcParam != null)
                pMsg.SetValue(4728, mCcEffSensMcParam.ToMsg() );

            return pMsg;
        }

        public override string ToString()
        {
            System.Text.StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pBuf, "mIrFixed", mIrFixed);
            DumpTag(pBuf, "mCcNotionalInfo", mCcNotionalInfo);
            DumpTag(pBuf, "mCcNotionalInfo2", mCcNotionalInfo2);
            DumpTag(pBuf, "mIrVanilla", mIrVanilla);
            DumpTag(pBuf, "mCcHwMcParam", mCcHwMcParam);
            DumpTag(pBuf, "mCcEffSensMcParam", mCcEffSensMcParam);
            DumpEnd(pBuf);
            return pBuf.ToString();
        }
    }

}
