/*
 * Bundles six child messages, each under its own tag, into one composite message numbered 4485.
 * Load builds a new child object for every tag and hands it that tag's sub-message. ToMsg turns
 * each non-null child back into a sub-message under the same tag, and ToString dumps each child by
 * name. The tag for each child is the same in Load and ToMsg, so changing it in one place means
 * changing it in both.
 */
namespace talvelio
{
    public class M_CrAvgFltClnGcMc : CMsgBase
    {
        
        public M_McParam mMcParam;
        
        public M_IrParam mIrParam;
        
        public M_CreditNotionalInfo mCreditNotionalInfo;
        
        public M_CreditModelParam mCreditModelParam;
        
        public M_CrNoteAvgFltGcInfo mCreditNoteAvgFltInfo;
        
        public M_CreditMarketParam mCreditMarketParam;
        
        public M_CrAvgFltClnGcMc()
        {
            this.m_iMsgNum = 4485;
            this.m_sMsgName = "M_CrAvgFltClnGcMc";
        }
        
        /// <summary>
        /// Every call replaces all six children with new objects, so references held elsewhere to
        /// the previous children stop tracking this instance. Each field gets its fresh object
        /// before that object's Load runs, so it is non-null afterwards even when its tag is
        /// absent. For M_McParam and M_CreditModelParam, a null sub-message leaves that object at
        /// its defaults.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null))
            {
                return;
            }
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            this.mMcParam = new M_McParam();
            this.mMcParam.Load(p_pMsg.GetMsgVal(4529));
            this.mIrParam = new M_IrParam();
            this.mIrParam.Load(p_pMsg.GetMsgVal(4644));
            this.mCreditNotionalInfo = new M_CreditNotionalInfo();
            this.mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));
            this.mCreditModelParam = new M_CreditModelParam();
            this.mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));
            this.mCreditNoteAvgFltInfo = new M_CrNoteAvgFltGcInfo();
            this.mCreditNoteAvgFltInfo.Load(p_pMsg.GetMsgVal(5107));
            this.mCreditMarketParam = new M_CreditMarketParam();
            this.mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
        }
        
        /// <summary>
        /// A child is skipped only when its field is null. That happens on a new instance or after
        /// direct assignment, never after Load. After a Load with a missing tag, ToMsg still writes
        /// that tag with the defaulted child.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            if ((this.mMcParam != null))
            {
                msg.SetValue(4529, this.mMcParam.ToMsg());
            }
            if ((this.mIrParam != null))
            {
                msg.SetValue(4644, this.mIrParam.ToMsg());
            }
            if ((this.mCreditNotionalInfo != null))
            {
                msg.SetValue(5095, this.mCreditNotionalInfo.ToMsg());
            }
            if ((this.mCreditModelParam != null))
            {
                msg.SetValue(5098, this.mCreditModelParam.ToMsg());
            }
            if ((this.mCreditNoteAvgFltInfo != null))
            {
                msg.SetValue(5107, this.mCreditNoteAvgFltInfo.ToMsg());
            }
            if ((this.mCreditMarketParam != null))
            {
                msg.SetValue(5115, this.mCreditMarketParam.ToMsg());
            }
            return msg;
        }
        
        public override string ToString()
        {
            System.Text.StringBuilder builder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(builder, "mMcParam", this.mMcParam);
            CMsgBase.DumpTag(builder, "mIrParam", this.mIrParam);
            CMsgBase.DumpTag(builder, "mCreditNotionalInfo", this.mCreditNotionalInfo);
            CMsgBase.DumpTag(builder, "mCreditModelParam", this.mCreditModelParam);
            CMsgBase.DumpTag(builder, "mCreditNoteAvgFltInfo", this.mCreditNoteAvgFltInfo);
            CMsgBase.DumpTag(builder, "mCreditMarketParam", this.mCreditMarketParam);
            CMsgBase.DumpEnd(builder);
            return builder.ToString();
        }
    }
}
