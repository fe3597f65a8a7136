/*
 * Maps a price and a direction string to and from a CMsg: Load reads them from tags 388 and 581,
 * ToMsg writes the same two tags into a new message stamped with number 2168, and ToString dumps
 * both fields as text.
 */
namespace talvelio
{
    using System;
    
    
    public class M_BarrElmt : CMsgBase
    {
        
        public string sDirection;
        
        public Nullable<double> dPrice = default(Nullable<double>);
        
        public M_BarrElmt()
        {
            this.m_iMsgNum = 2168;
            this.m_sMsgName = "M_BarrElmt";
        }
        
        /// <summary>
        /// A null message leaves both fields untouched; otherwise the message number is checked
        /// before either field is assigned.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null))
            {
                return;
            }
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            this.dPrice = p_pMsg.GetDblVal(388);
            this.sDirection = p_pMsg.GetStrVal(581);
        }
        
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(388, this.dPrice);
            msg.SetValue(581, this.sDirection);
            return msg;
        }
        
        public override string ToString()
        {
            System.Text.StringBuilder builder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(builder, "dPrice", this.dPrice);
            CMsgBase.DumpTag(builder, "sDirection", this.sDirection);
            CMsgBase.DumpEnd(builder);
            return builder.ToString();
        }
    }
}
