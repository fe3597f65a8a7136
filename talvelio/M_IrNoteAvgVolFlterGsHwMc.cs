/*
 * Maps a message numbered 3803 to five sub-objects and back, using keys 4599, 4620, 4658, 4675 and
 * 4697. Load checks the number and fills every field, ToMsg writes back only the non-null ones,
 * and ToString dumps each by name. Where several other types here use 4600 and 4661, this one
 * takes 4599 and 4658.
 */
using System;
using System.Text;
namespace talvelio
{
    public class M_IrNoteAvgVolFlterGsHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrAvgVolatility mIrAvgVolatility;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerSwitching mIrTriggerSwitching;
        
        public M_IrNoteAvgVolFlterGsHwMc() 
        {
            // Load passes this number to CheckMsgNum, and ToMsg stamps it on each message it
            // creates.
            m_iMsgNum = 3803;
            m_sMsgName = "M_IrNoteAvgVolFlterGsHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // Null input is ignored, leaving the fields as they were.
            if (p_pMsg == null) 
            {
                return;
            }
            
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());     
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            // Each sub-object reads its own sub-message, so this class only routes keys and never
            // inspects values.
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrAvgVolatility = new M_IrAvgVolatility();
            mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTriggerSwitching = new M_IrTriggerSwitching();
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
        }
        
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum); 
            
            // Skipping null fields means an object filled by hand can produce a partial message.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrAvgVolatility != null)
            {
                pMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrTriggerSwitching != null)
            {
                pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
            }
            
            return pMsg; 
        }
        
        public override String ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName); 
            
            // Labels are the field names, written in key order.
            CMsgBase.DumpTag(stringBuilder, "mIrEffSensMcParam", mIrEffSensMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrAvgVolatility", mIrAvgVolatility);
            CMsgBase.DumpTag(stringBuilder, "mIrHwMcParam", mIrHwMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrNotionalInfo", mIrNotionalInfo);
            CMsgBase.DumpTag(stringBuilder, "mIrTriggerSwitching", mIrTriggerSwitching);
            
            CMsgBase.DumpEnd(stringBuilder); 
            
            return stringBuilder.ToString();
        }   
    }
}
