/*
 * Bundles four sub-messages into one request numbered 3735: the sensitivity flags of
 * M_IrEffSensMcParam plus averaging, simulation-parameter and notional objects. Load builds each
 * member from its tag through the member's own Load. ToMsg writes each non-null member's message
 * back under the same tag. ToString dumps the four in that order.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// 역방향 몬테카를로를 이용한 Note 평균필터 계산을 위한 Request Msg
    /// </summary>
    public class M_IrNoteAvgFlterHwMc : CMsgBase 
    {
        /// <summary>
        /// Sets number 3735, which Load checks against the incoming message.
        /// </summary>
        public M_IrNoteAvgFlterHwMc() 
        {
            m_iMsgNum = 3735;
            m_sMsgName = "M_IrNoteAvgFlterHwMc";
        }


        /// <summary>유효반응민감도몬테카를로매개변수</summary>
        public M_IrEffSensMcParam mIrEffSensMcParam;
        
        /// <summary>금리평균</summary>
        public M_IrAvg mIrAvg;
        
        /// <summary>State-Price-Cashflow HW-MC  매개변수</summary>
        public M_IrHwMcParam mIrHwMcParam;
        
        /// <summary>금리파생상품의노셔널</summary>
        public M_IrNotionalInfo mIrNotionalInfo;
        
        public override void Load(CMsg p_pMsg) 
        {
            if (p_pMsg == null) { return; }
            // The number check comes before any member is replaced, so members are only rebuilt
            // after the check has been made.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every member is replaced by a new instance before loading, even when its tag is
            // absent, so after Load passes the null check none of the four is null.
            this.mIrEffSensMcParam = new M_IrEffSensMcParam();
            this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            this.mIrAvg = new M_IrAvg();
            this.mIrAvg.Load(p_pMsg.GetMsgVal(4617));
            this.mIrHwMcParam = new M_IrHwMcParam();
            this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }
        
        public override CMsg ToMsg() 
        {
            CMsg pCMsg = new CMsg(m_iMsgNum);

            // These null checks matter only for an instance not filled by Load, such as one built
            // field by field; a member left null is simply left out of the message.
            if(this.mIrEffSensMcParam != null) 
            {
                pCMsg.SetValue(4599, this.mIrEffSensMcParam.ToMsg());
            }
            if(this.mIrAvg != null) 
            {
                pCMsg.SetValue(4617, this.mIrAvg.ToMsg());
            }
            if(this.mIrHwMcParam != null) 
            {
                pCMsg.SetValue(4658, this.mIrHwMcParam.ToMsg());
            }
            if(this.mIrNotionalInfo != null) 
            {
                pCMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            }
            
            return pCMsg;
        }
        
        public override string ToString() 
        {
            StringBuilder msg = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(msg, "mIrEffSensMcParam", this.mIrEffSensMcParam);
            DumpTag(msg, "mIrAvg", this.mIrAvg);
            DumpTag(msg, "mIrHwMcParam", this.mIrHwMcParam);
            DumpTag(msg, "mIrNotionalInfo", this.mIrNotionalInfo);
            DumpEnd(msg);

            return msg.ToString();
        }
    }
}
