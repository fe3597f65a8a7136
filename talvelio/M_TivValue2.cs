/*
 * Carries a value and two M_Tiv children in message 2032: dValue under tag 580, mTivMatur under
 * 695 and mTivMaturOpt under 696. Load reads them, ToMsg writes them back, and ToString dumps all
 * three.
 */
namespace talvelio
{
    using System;
    
    
    public class M_TivValue2 : CMsgBase
    {
        
        public M_Tiv mTivMatur;
        
        public M_Tiv mTivMaturOpt;
        
        public Nullable<double> dValue = default(Nullable<double>);
        
        public M_TivValue2()
        {
            this.m_iMsgNum = 2032;
            this.m_sMsgName = "M_TivValue2";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null))
            {
                return;
            }
            // Both children are replaced by new objects on every non-null load, so they are
            // non-null afterwards even when a tag is missing, and ToMsg will then write that tag.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            this.dValue = p_pMsg.GetDblVal(580);
            this.mTivMatur = new M_Tiv();
            this.mTivMatur.Load(p_pMsg.GetMsgVal(695));
            this.mTivMaturOpt = new M_Tiv();
            this.mTivMaturOpt.Load(p_pMsg.GetMsgVal(696));
        }
        
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(580, this.dValue);
            // These null checks only matter for a new instance or for one whose child fields were
            // set to null by hand.
            if ((this.mTivMatur != null))
            {
                msg.SetValue(695, this.mTivMatur.ToMsg());
            }
            if ((this.mTivMaturOpt != null))
            {
                msg.SetValue(696, this.mTivMaturOpt.ToMsg());
            }
            return msg;
        }
        
        public override string ToString()
        {
            System.Text.StringBuilder builder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(builder, "dValue", this.dValue);
            CMsgBase.DumpTag(builder, "mTivMatur", this.mTivMatur);
            CMsgBase.DumpTag(builder, "mTivMaturOpt", this.mTivMaturOpt);
            CMsgBase.DumpEnd(builder);
            return builder.ToString();
        }
    }
}
