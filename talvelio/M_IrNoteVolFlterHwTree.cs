/*
 * Converts a message numbered 3779 to four typed sub-objects and back, keyed 4600, 4661, 4675 and
 * 4704. Load checks the number and builds each field from its sub-message. ToMsg writes back the
 * non-null fields under the same keys, and ToString dumps them by name. Key 4704 is used only
 * here.
 */
using System;
using System.Text;
namespace talvelio
{
    public class M_IrNoteVolFlterHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVolatility mIrVolatility;
        
        public M_IrNoteVolFlterHwTree() 
        {
            // The number is checked by Load and written by ToMsg; the name heads the dump.
            m_iMsgNum = 3779;
            m_sMsgName = "M_IrNoteVolFlterHwTree";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // Null input leaves every field as it was.
            if (p_pMsg == null) 
            {
                return;
            }
            
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());     
            // Each field is replaced by a new instance, so values set before Load are lost.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrVolatility = new M_IrVolatility();
            mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
        }
        
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum); 
            
            // Null fields are not written; after a completed Load all four keys are present.
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrVolatility != null)
            {
                pMsg.SetValue(4704, mIrVolatility.ToMsg());
            }
            
            return pMsg; 
        }
        
        public override String ToString()
        {
            // Entries are labelled by field name, in ascending key order.
            StringBuilder stringBuilder = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName); 
            
            CMsgBase.DumpTag(stringBuilder, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            CMsgBase.DumpTag(stringBuilder, "mIrHwTreeParam", mIrHwTreeParam);
            CMsgBase.DumpTag(stringBuilder, "mIrNotionalInfo", mIrNotionalInfo);
            CMsgBase.DumpTag(stringBuilder, "mIrVolatility", mIrVolatility);
            
            CMsgBase.DumpEnd(stringBuilder); 
            
            return stringBuilder.ToString();
        }   
    }
}
