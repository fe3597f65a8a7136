/*
 * Maps a message numbered 3737 to five typed sub-objects and back. Load checks the message number,
 * then builds each field from the sub-message under its fixed key (4600, 4617, 4661, 4675, 4696).
 * ToMsg writes the non-null fields under the same keys, so a completed Load followed by ToMsg
 * reuses the layout it read. ToString dumps each field by name between DumpBegin and DumpEnd.
 */
using System;
using System.Text;
namespace talvelio
{
    public class M_IrNoteAvgFlterGrHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrAvg mIrAvg;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerRedemption mIrTriggerRedemption;
        
        public M_IrNoteAvgFlterGrHwTree() 
        {
            // Load checks incoming messages against this number and ToMsg stamps it on what it
            // builds; the name heads the ToString dump.
            m_iMsgNum = 3737;
            m_sMsgName = "M_IrNoteAvgFlterGrHwTree";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before any change, so earlier field values survive.
            if (p_pMsg == null) 
            {
                return;
            }
            
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());     
            // Each field gets a fresh instance, so nothing from a previous load is merged in.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrAvg = new M_IrAvg();
            mIrAvg.Load(p_pMsg.GetMsgVal(4617));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        }
        
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum); 
            
            // Null fields are skipped, so a new, never-loaded object yields a message carrying
            // only its number.
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrAvg != null)
            {
                pMsg.SetValue(4617, mIrAvg.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrTriggerRedemption != null)
            {
                pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }
            
            return pMsg; 
        }
        
        public override String ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName); 
            
            // Fields are dumped in the same ascending key order that Load uses.
            CMsgBase.DumpTag(stringBuilder, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            CMsgBase.DumpTag(stringBuilder, "mIrAvg", mIrAvg);
            CMsgBase.DumpTag(stringBuilder, "mIrHwTreeParam", mIrHwTreeParam);
            CMsgBase.DumpTag(stringBuilder, "mIrNotionalInfo", mIrNotionalInfo);
            CMsgBase.DumpTag(stringBuilder, "mIrTriggerRedemption", mIrTriggerRedemption);
            
            CMsgBase.DumpEnd(stringBuilder); 
            
            return stringBuilder.ToString();
        }   
    }
}
