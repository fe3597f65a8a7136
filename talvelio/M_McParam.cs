/*
 * Carries two integer settings, iNoSim and iSeedNo, in message 3392 under tags 817 and 818; Load
 * reads them, ToMsg writes them back and ToString dumps them.
 */
namespace talvelio
{
    using System;
    
    
    public class M_McParam : CMsgBase
    {
        
        public Nullable<int> iNoSim = default(Nullable<int>);
        
        public Nullable<int> iSeedNo = default(Nullable<int>);
        
        public M_McParam()
        {
            this.m_iMsgNum = 3392;
            this.m_sMsgName = "M_McParam";
        }
        
        /// <summary>
        /// M_CrAvgFltClnGcMc calls this on a fresh object with the sub-message under its tag 4529;
        /// if that is null, both fields stay at their initial null.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if ((p_pMsg == null))
            {
                return;
            }
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            this.iNoSim = p_pMsg.GetIntVal(817);
            this.iSeedNo = p_pMsg.GetIntVal(818);
        }
        
        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(this.m_iMsgNum);
            msg.SetValue(817, this.iNoSim);
            msg.SetValue(818, this.iSeedNo);
            return msg;
        }
        
        public override string ToString()
        {
            System.Text.StringBuilder builder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(builder, "iNoSim", this.iNoSim);
            CMsgBase.DumpTag(builder, "iSeedNo", this.iSeedNo);
            CMsgBase.DumpEnd(builder);
            return builder.ToString();
        }
    }
}
