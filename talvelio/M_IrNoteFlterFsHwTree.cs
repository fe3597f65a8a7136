/*
 * Assembles the request numbered 3726 from five sub-messages: tree sensitivity settings, a
 * flip-switching object, a floater, the tree parameters of M_IrHwTreeParam and notional
 * information. Load, ToMsg and ToString each visit the members in the same ascending tag order,
 * from 4600 to 4675. All field-level work is handed to each member's own Load, ToMsg and ToString.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// 역방향 이항트리를 이용한 Note 봉우리 필터 (Flip-Flop) 계산을 위한 Request Msg
    /// </summary>
    public class M_IrNoteFlterFsHwTree : CMsgBase 
    {
        /// <summary>
        /// Number 3726 is what Load expects and what ToMsg puts on its result.
        /// </summary>
        public M_IrNoteFlterFsHwTree() 
        {
            m_iMsgNum = 3726;
            m_sMsgName = "M_IrNoteFlterFsHwTree";
        }


        /// <summary>유효반응민감도트리매개변수</summary>
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        
        /// <summary>유리전환[KFD]</summary>
        public M_IrFlipSwitching mIrFlipSwitching;
        
        /// <summary>이벤트발생일정보</summary>
        public M_IrFloater mIrFloater;
        
        /// <summary>Hull and White 이항트리 매개변수</summary>
        public M_IrHwTreeParam mIrHwTreeParam;
        
        /// <summary>금리파생상품의노셔널</summary>
        public M_IrNotionalInfo mIrNotionalInfo;
        
        public override void Load(CMsg p_pMsg) 
        {
            // Returning on null keeps whatever members the object already had.
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            this.mIrFlipSwitching = new M_IrFlipSwitching();
            this.mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
            this.mIrFloater = new M_IrFloater();
            this.mIrFloater.Load(p_pMsg.GetMsgVal(4649));
            // Because a fresh M_IrHwTreeParam is created each time, its lists hold only rows from
            // this message, or stay null when their tags are absent, instead of keeping rows from
            // an earlier Load.
            this.mIrHwTreeParam = new M_IrHwTreeParam();
            this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            // The notional member uses tag 4675, the same tag the other request classes here use
            // for it.
            this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }
        
        public override CMsg ToMsg() 
        {
            CMsg pCMsg = new CMsg(m_iMsgNum);

            // Each member is written only when it is non-null, under the tag Load reads it from.
            if(this.mIrEffSensTreeParam != null) 
            {
                pCMsg.SetValue(4600, this.mIrEffSensTreeParam.ToMsg());
            }
            if(this.mIrFlipSwitching != null) 
            {
                pCMsg.SetValue(4648, this.mIrFlipSwitching.ToMsg());
            }
            if(this.mIrFloater != null) 
            {
                pCMsg.SetValue(4649, this.mIrFloater.ToMsg());
            }
            if(this.mIrHwTreeParam != null) 
            {
                pCMsg.SetValue(4661, this.mIrHwTreeParam.ToMsg());
            }
            if(this.mIrNotionalInfo != null) 
            {
                pCMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
            }
            
            return pCMsg;
        }
        
        public override string ToString() 
        {
            // DumpTag receives whole member objects here, so the nested detail comes from each
            // member's own rendering.
            StringBuilder msg = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(msg, "mIrEffSensTreeParam", this.mIrEffSensTreeParam);
            DumpTag(msg, "mIrFlipSwitching", this.mIrFlipSwitching);
            DumpTag(msg, "mIrFloater", this.mIrFloater);
            DumpTag(msg, "mIrHwTreeParam", this.mIrHwTreeParam);
            DumpTag(msg, "mIrNotionalInfo", this.mIrNotionalInfo);
            DumpEnd(msg);

            return msg.ToString();
        }
    }
}
