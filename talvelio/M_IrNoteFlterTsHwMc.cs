/*
 * Assembles the request numbered 3733 from five sub-messages: Monte Carlo sensitivity flags, a
 * floater, simulation parameters, notional information and the target-switching terms of
 * M_IrTargetSwitching. It uses tags 4599, 4649, 4658 and 4675 for the same member types as the
 * other request classes, so those members are read and written under the same numbers. Load builds
 * every member afresh, ToMsg skips null ones, and ToString dumps them in tag order.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// 역방향 몬테카를로를 이용한 Note 일회성필터(Target Switching) 계산을 위한 Request Msg
    /// </summary>
    public class M_IrNoteFlterTsHwMc : CMsgBase 
    {
        /// <summary>
        /// Number 3733 is checked in Load and stamped by ToMsg.
        /// </summary>
        public M_IrNoteFlterTsHwMc() 
        {
            m_iMsgNum = 3733;
            m_sMsgName = "M_IrNoteFlterTsHwMc";
        }


        /// <summary>유효반응민감도몬테카를로매개변수</summary>
        public M_IrEffSensMcParam mIrEffSensMcParam;
        
        /// <summary>이벤트발생일정보</summary>
        public M_IrFloater mIrFloater;
        
        /// <summary>State-Price-Cashflow HW-MC  매개변수</summary>
        public M_IrHwMcParam mIrHwMcParam;
        
        /// <summary>금리파생상품의노셔널</summary>
        public M_IrNotionalInfo mIrNotionalInfo;
        
        /// <summary>표적전환[KFD]</summary>
        public M_IrTargetSwitching mIrTargetSwitching;
        
        public override void Load(CMsg p_pMsg) 
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // If GetMsgVal yields null here, M_IrEffSensMcParam.Load returns at once, which leaves
            // the new instance with all flags and strings null.
            this.mIrEffSensMcParam = new M_IrEffSensMcParam();
            this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            this.mIrFloater = new M_IrFloater();
            this.mIrFloater.Load(p_pMsg.GetMsgVal(4649));
            this.mIrHwMcParam = new M_IrHwMcParam();
            this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // The target-switching terms load last, from tag 4694; their own Load also rebuilds
            // the nested vanilla coupon.
            this.mIrTargetSwitching = new M_IrTargetSwitching();
            this.mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
        }
        
        public override CMsg ToMsg() 
        {
            CMsg pCMsg = new CMsg(m_iMsgNum);

            // A member that is null is left out of the message rather than written as an empty
            // sub-message.
            if(this.mIrEffSensMcParam != null) 
            {
                pCMsg.SetValue(4599, this.mIrEffSensMcParam.ToMsg());
            }
            if(this.mIrFloater != null) 
            {
                pCMsg.SetValue(4649, this.mIrFloater.ToMsg());
            }
            if(this.mIrHwMcParam != null) 
            {
                pCMsg.SetValue(4658, this.mIrHwMcParam.ToMsg());
            }
            if(this.mIrNotionalInfo != null) 
            {
                pCMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            }
            if(this.mIrTargetSwitching != null) 
            {
                pCMsg.SetValue(4694, this.mIrTargetSwitching.ToMsg());
            }
            
            return pCMsg;
        }
        
        public override string ToString() 
        {
            StringBuilder msg = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(msg, "mIrEffSensMcParam", this.mIrEffSensMcParam);
            DumpTag(msg, "mIrFloater", this.mIrFloater);
            DumpTag(msg, "mIrHwMcParam", this.mIrHwMcParam);
            DumpTag(msg, "mIrNotionalInfo", this.mIrNotionalInfo);
            DumpTag(msg, "mIrTargetSwitching", this.mIrTargetSwitching);
            DumpEnd(msg);

            return msg.ToString();
        }
    }
}
