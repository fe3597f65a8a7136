/*
 * Carries six scalar settings in message 4465: a calculation date, two nullable flags, a rate, a
 * count and a string. Load reads them in ascending tag order, ToMsg writes the same tags in the
 * same order, and ToString dumps them in that order, which differs from the field declaration
 * order.
 */
namespace talvelio
{
    using System;
    
    
    public class M_CreditModelParam : CMsgBase
    {
        
        /// <summary>
        /// The date is kept as the string GetDateVal returns and is passed back unchanged to
        /// SetValue under tag 558, the same tag M_FxSwapSched uses for its nCalcDate.
        /// </summary>
        public string nCalcDate;
        
        public string sDfBase;
        
        public Nullable<bool> bZalravikGreeksCalcYN = default(Nullable<bool>);
        
        public Nullable<bool> bAccrInterestCalcYN = default(Nullable<bool>);
        
        public Nullable<double> dRecoveryRate = default(Nullable<double>);
        
        public Nullable<int> iFactorNum = default(Nullable<int>);
        
        public M_CreditModelParam()
        {
            this.m_iMsgNum = 4465;
            this.m_sMsgName = "M_CreditModelParam";
        }
        
        /// <summary>
        /// Each field is overwritten on every non-null load with whatever the getter returns, so a
        /// value from an earlier load does not survive a later message.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null))
            {
                return;
            }
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            this.nCalcDate = p_pMsg.GetDateVal(558);
            this.bZalravikGreeksCalcYN = p_pMsg.GetBoolVal(876);
            this.bAccrInterestCalcYN = p_pMsg.GetBoolVal(2347);
            this.dRecoveryRate = p_pMsg.GetDblVal(2872);
            this.iFactorNum = p_pMsg.GetIntVal(2899);
            this.sDfBase = p_pMsg.GetStrVal(3221);
        }
        
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(558, this.nCalcDate);
            msg.SetValue(876, this.bZalravikGreeksCalcYN);
            msg.SetValue(2347, this.bAccrInterestCalcYN);
            msg.SetValue(2872, this.dRecoveryRate);
            msg.SetValue(2899, this.iFactorNum);
            msg.SetValue(3221, this.sDfBase);
            return msg;
        }
        
        public override string ToString()
        {
            System.Text.StringBuilder builder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(builder, "nCalcDate", this.nCalcDate);
            CMsgBase.DumpTag(builder, "bZalravikGreeksCalcYN", this.bZalravikGreeksCalcYN);
            CMsgBase.DumpTag(builder, "bAccrInterestCalcYN", this.bAccrInterestCalcYN);
            CMsgBase.DumpTag(builder, "dRecoveryRate", this.dRecoveryRate);
            CMsgBase.DumpTag(builder, "iFactorNum", this.iFactorNum);
            CMsgBase.DumpTag(builder, "sDfBase", this.sDfBase);
            CMsgBase.DumpEnd(builder);
            return builder.ToString();
        }
    }
}
