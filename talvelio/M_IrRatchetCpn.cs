/*
 * Carries seven fields of message 4523: cap and floor rates each paired with its own nullable
 * switch, a gearing, a margin and a day-count string. Load, ToMsg and ToString all take the fields
 * in ascending tag order, from 166 up to 4608.
 */
namespace talvelio
{
    using System;
    
    
    public class M_IrRatchetCpn : CMsgBase
    {
        
        public string sDayCntConv;
        
        public Nullable<double> dCapRate = default(Nullable<double>);
        
        public Nullable<double> dFloorRate = default(Nullable<double>);
        
        public Nullable<double> dGearing = default(Nullable<double>);
        
        public Nullable<double> dMargin = default(Nullable<double>);
        
        /// <summary>
        /// Each switch and its rate are read and written independently of each other, so a rate can
        /// be present while its switch is false or null.
        /// </summary>
        public Nullable<bool> bCapRateYN = default(Nullable<bool>);
        
        public Nullable<bool> bFloorRateYN = default(Nullable<bool>);
        
        public M_IrRatchetCpn()
        {
            this.m_iMsgNum = 4523;
            this.m_sMsgName = "M_IrRatchetCpn";
        }
        
        /// <summary>
        /// The message number is checked before any field is assigned; a null message leaves all
        /// seven fields unchanged.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null))
            {
                return;
            }
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            this.dCapRate = p_pMsg.GetDblVal(166);
            this.sDayCntConv = p_pMsg.GetStrVal(200);
            this.dFloorRate = p_pMsg.GetDblVal(248);
            // Tag 275 is also the tag M_RngCpnPff uses for its dGearing field.
            this.dGearing = p_pMsg.GetDblVal(275);
            this.dMargin = p_pMsg.GetDblVal(337);
            this.bCapRateYN = p_pMsg.GetBoolVal(4575);
            this.bFloorRateYN = p_pMsg.GetBoolVal(4608);
        }
        
        /// <summary>
        /// Null fields are still passed to SetValue rather than skipped, unlike the null checks
        /// other classes here apply to child messages.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(166, this.dCapRate);
            msg.SetValue(200, this.sDayCntConv);
            msg.SetValue(248, this.dFloorRate);
            msg.SetValue(275, this.dGearing);
            msg.SetValue(337, this.dMargin);
            msg.SetValue(4575, this.bCapRateYN);
            msg.SetValue(4608, this.bFloorRateYN);
            return msg;
        }
        
        public override string ToString()
        {
            System.Text.StringBuilder builder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(builder, "dCapRate", this.dCapRate);
            CMsgBase.DumpTag(builder, "sDayCntConv", this.sDayCntConv);
            CMsgBase.DumpTag(builder, "dFloorRate", this.dFloorRate);
            CMsgBase.DumpTag(builder, "dGearing", this.dGearing);
            CMsgBase.DumpTag(builder, "dMargin", this.dMargin);
            CMsgBase.DumpTag(builder, "bCapRateYN", this.bCapRateYN);
            CMsgBase.DumpTag(builder, "bFloorRateYN", this.bFloorRateYN);
            CMsgBase.DumpEnd(builder);
            return builder.ToString();
        }
    }
}
