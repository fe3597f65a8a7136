/*
 * Carries five dates in message 4456, all held as strings exactly as GetDateVal returns them. Load
 * reads tags 222, 545, 558, 5083 and 5084 into the fields, ToMsg writes them back under the same
 * tags, and ToString dumps them in that order.
 */
namespace talvelio
{
    public class M_FxSwapSched : CMsgBase
    {
        
        public string nExpiryDate;
        
        public string nSettleDate;
        
        public string nCalcDate;
        
        public string nCalcSpotDate;
        
        public string nEffectSpotDate;
        
        public M_FxSwapSched()
        {
            this.m_iMsgNum = 4456;
            this.m_sMsgName = "M_FxSwapSched";
        }
        
        /// <summary>
        /// The dates are neither converted nor compared with each other here. Each field is simply
        /// replaced by its tag's value on a non-null load, and a null message leaves all five as
        /// they were.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null))
            {
                return;
            }
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            this.nExpiryDate = p_pMsg.GetDateVal(222);
            this.nSettleDate = p_pMsg.GetDateVal(545);
            this.nCalcDate = p_pMsg.GetDateVal(558);
            this.nCalcSpotDate = p_pMsg.GetDateVal(5083);
            this.nEffectSpotDate = p_pMsg.GetDateVal(5084);
        }
        
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(222, this.nExpiryDate);
            msg.SetValue(545, this.nSettleDate);
            msg.SetValue(558, this.nCalcDate);
            msg.SetValue(5083, this.nCalcSpotDate);
            msg.SetValue(5084, this.nEffectSpotDate);
            return msg;
        }
        
        public override string ToString()
        {
            System.Text.StringBuilder builder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(builder, "nExpiryDate", this.nExpiryDate);
            CMsgBase.DumpTag(builder, "nSettleDate", this.nSettleDate);
            CMsgBase.DumpTag(builder, "nCalcDate", this.nCalcDate);
            CMsgBase.DumpTag(builder, "nCalcSpotDate", this.nCalcSpotDate);
            CMsgBase.DumpTag(builder, "nEffectSpotDate", this.nEffectSpotDate);
            CMsgBase.DumpEnd(builder);
            return builder.ToString();
        }
    }
}
