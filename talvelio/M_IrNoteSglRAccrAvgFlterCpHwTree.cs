/*
 * Maps a message numbered 3840 to five typed sub-objects and back, keyed 4600, 4624, 4661, 4675
 * and 4682. Load checks the number and rebuilds each field from its sub-message. ToMsg writes the
 * non-null fields under the same keys, and ToString dumps them by name. Key 4682 is shared with
 * the 3844 type, which pairs it with different keys.
 */
using System;
using System.Text;
namespace talvelio
{
    public class M_IrNoteSglRAccrAvgFlterCpHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrCancelable mIrCancelable;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrAvg mIrSingleAccrAvg;
        
        public M_IrNoteSglRAccrAvgFlterCpHwTree() 
        {
            // Used by Load's check and as the number of the message ToMsg builds.
            m_iMsgNum = 3840;
            m_sMsgName = "M_IrNoteSglRAccrAvgFlterCpHwTree";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all fields unchanged.
            if (p_pMsg == null) 
            {
                return;
            }
            
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());     
            // Fields load one at a time; if a sub-Load throws, those already loaded stay replaced
            // and the rest keep their old values.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrAvg = new M_IrSingleAccrAvg();
            mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));
        }
        
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum); 
            
            // Only non-null fields are written, so a never-loaded object produces a message with
            // no sub-messages.
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                pMsg.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrAvg != null)
            {
                pMsg.SetValue(4682, mIrSingleAccrAvg.ToMsg());
            }
            
            return pMsg; 
        }
        
        public override String ToString()
        {
            // Entries follow declaration order, which is the same ascending key order that Load
            // uses.
            StringBuilder stringBuilder = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName); 
            
            CMsgBase.DumpTag(stringBuilder, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            CMsgBase.DumpTag(stringBuilder, "mIrCancelable", mIrCancelable);
            CMsgBase.DumpTag(stringBuilder, "mIrHwTreeParam", mIrHwTreeParam);
            CMsgBase.DumpTag(stringBuilder, "mIrNotionalInfo", mIrNotionalInfo);
            CMsgBase.DumpTag(stringBuilder, "mIrSingleAccrAvg", mIrSingleAccrAvg);
            
            CMsgBase.DumpEnd(stringBuilder); 
            
            return stringBuilder.ToString();
        }   
    }
}
