/*
 * Carries a base price and three strings in message 3396 under tags 137, 170, 3668 and 3669. Load
 * reads them in that order, ToMsg writes them back, and ToString dumps them.
 */
namespace talvelio {
    using System;
    
    
    public class M_UnderSpecB : CMsgBase {
        
        public string sCcy;
        
        public string sPriCcy;
        
        public string sSecCcy;
        
        public Nullable<double> dBasePrice = default(Nullable<double>);
        
        public M_UnderSpecB() {
            this.m_iMsgNum = 3396;
            this.m_sMsgName = "M_UnderSpecB";
        }
        
        /// <summary>
        /// A null message leaves all four fields as they were; otherwise each is reassigned from
        /// its tag after the message number check.
        /// </summary>
        public override void Load(CMsg p_pMsg) {
            if ((p_pMsg == null)) {
                return;
            }
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            this.dBasePrice = p_pMsg.GetDblVal(137);
            this.sCcy = p_pMsg.GetStrVal(170);
            this.sPriCcy = p_pMsg.GetStrVal(3668);
            this.sSecCcy = p_pMsg.GetStrVal(3669);
        }
        
        /// <summary>
        /// SetValue is called for all four tags whether or not the field is null.
        /// </summary>
        public override CMsg ToMsg() {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(137, this.dBasePrice);
            msg.SetValue(170, this.sCcy);
            msg.SetValue(3668, this.sPriCcy);
            msg.SetValue(3669, this.sSecCcy);
            return msg;
        }
        
        public override string ToString() {
            System.Text.StringBuilder builder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(builder, "dBasePrice", this.dBasePrice);
            CMsgBase.DumpTag(builder, "sCcy", this.sCcy);
            CMsgBase.DumpTag(builder, "sPriCcy", this.sPriCcy);
            CMsgBase.DumpTag(builder, "sSecCcy", this.sSecCcy);
            CMsgBase.DumpEnd(builder);
            return builder.ToString();
        }
    }
}
