using System;

namespace talvelio
{
    /// <summary>
    /// Typed view of message 4072. It pairs two fixed legs (tags 4645 and 4646) with two notional
    /// records (tags 4676 and 4677).
    /// </summary>
    public class M_CcSwapFixed : CMsgBase
    {
        public M_IrFixed mIrFixed;
        public M_IrFixed mIrFixed2;
        public M_CcNotionalInfo mCcNotionalInfo;
        public M_CcNotionalInfo mCcNotionalInfo2;
        public M_CcParam mCcParam;
        public M_CcEffSensTreeParam mCcEffSensTreeParam;
        public bool? bDiffSensYN = null;

        //
        // Constructor
        //
        public M_CcSwapFixed()
        {
            m_iMsgNum = 4072;
            m_sMsgName = "M_CcSwapFixed";
        }

        // Load message from CMsg object
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // The nullable bool keeps "not sent" apart from false, and is written back as it is.
            bDiffSensYN = (bool?)p_pMsg.GetBoolVal(4595); // B_DIFF_SENS_YN
            mIrFixed = new M_IrFixed(); // it should never occur that the requested value is NULL!
            mIrFixed.Load(p_pMsg.GetMsgVal(4645)); // M_IR_FIXED
            // The second leg uses the same type as the first. Only its tag, 4646, distinguishes
            // it.
            mIrFixed2 = new M_IrFixed(); // it should never occur that the requested value is NULL!
            mIrFixed2.Load(p_pMsg.GetMsgVal(4646)); // M_IR_FIXED2
            mCcNotionalInfo = new M_CcNotionalInfo(); // it should never occur that the requested value is NULL!
            mCcNotionalInfo.Load(p_pMsg.GetMsgVal(4676)); // M_CC_NOTIONAL_INFO
            mCcNotionalInfo2 = new M_CcNotionalInfo(); // it should never occur that the requested value is NULL!
            mCcNotionalInfo2.Load(p_pMsg.GetMsgVal(4677)); // M_CC_NOTIONAL_INFO2
            mCcParam = new M_CcParam(); // it should never occur that the requested value is NULL!
            mCcParam.Load(p_pMsg.GetMsgVal(4723)); // M_CC_PARAM
            // Its tag, 4727, is next to the Monte Carlo sensitivity tag 4728 used in
            // M_CcSwapVanillaHwMc, so a mix-up would be easy to miss.
            mCcEffSensTreeParam = new M_CcEffSensTreeParam(); // it should never occur that the requested value is NULL!
            mCcEffSensTreeParam.Load(p_pMsg.GetMsgVal(4727)); // M_CC_EFF_SENS_TREE_PARAM
        }

        // Convert message to CMsg object
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );

            // This flag is written even when null, unlike the sub-records, which are skipped when
            // null.
            pMsg.SetValue(4595, bDiffSensYN ); // B_DIFF_SENS_YN
            if (mIrFixed != null)
                pMsg.SetValue(4645, mIrFixed.ToMsg() );
            if (mIrFixed2 != null)
                pMsg.SetValue(4646, mIrFixed2.ToMsg() );
            if (mCcNotionalInfo != null)
                pMsg.SetValue(4676, mCcNotionalInfo.ToMsg() );
            if (mCcNotionalInfo2 != null)
                pMsg.SetValue(4677, mCcNotionalInfo2.ToMsg() );
            if (mCcParam != null)
                pMsg.SetValue(4723, mCcParam.ToMsg() );
            if (mCcEffSensTreeParam != null)
                pMsg.SetValue(4727, mCcEffSensTreeParam.ToMsg() );

            return pMsg;
        }

        public override string ToString()
        {
            System.Text.StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pBuf, "bDiffSensYN", bDiffSensYN);
            DumpTag(pBuf, "mIrFixed", mIrFixed);
            DumpTag(pBuf, "mIrFixed2", mIrFixed2);
            DumpTag(pBuf, "mCcNotionalInfo", mCcNotionalInfo);
            DumpTag(pBuf, "mCcNotionalInfo2", mCcNotionalInfo2);
            DumpTag(pBuf, "mCcParam", mCcParam);
            DumpTag(pBuf, "mCcEffSensTreeParam", mCcEffSensTreeParam);
            DumpEnd(pBuf);
            return pBuf.ToString();
        }
    }

}
