/*
 * Translates a message numbered 3795 into five typed sub-objects and back. Load verifies the
 * message number, then rebuilds each field from the sub-message at its key (4600, 4620, 4624,
 * 4661, 4675). ToMsg writes the non-null fields to those same keys. ToString dumps the fields by
 * name.
 */
using System;
using System.Text;
namespace talvelio
{
    public class M_IrNoteAvgVolFlterCpHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrAvgVolatility mIrAvgVolatility;
        public M_IrCancelable mIrCancelable;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        
        public M_IrNoteAvgVolFlterCpHwTree() 
        {
            // Shared by Load's number check and ToMsg's new message; together with the name it
            // also heads the ToString dump.
            m_iMsgNum = 3795;
            m_sMsgName = "M_IrNoteAvgVolFlterCpHwTree";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // Returning here keeps any previously loaded fields rather than resetting them.
            if (p_pMsg == null) 
            {
                return;
            }
            
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());     
            // Every field is replaced with a new instance, even one already set, so values
            // assigned by a caller before Load are discarded.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrAvgVolatility = new M_IrAvgVolatility();
            mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }
        
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum); 
            
            // A null field is omitted from the message, so a caller can clear a field to drop its
            // key from the output.
            if (mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (mIrAvgVolatility != null)
            {
                pMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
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
            
            return pMsg; 
        }
        
        public override String ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName); 
            
            // The dump order follows the field declaration order, which matches the key order used
            // by Load and ToMsg.
            CMsgBase.DumpTag(stringBuilder, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            CMsgBase.DumpTag(stringBuilder, "mIrAvgVolatility", mIrAvgVolatility);
            CMsgBase.DumpTag(stringBuilder, "mIrCancelable", mIrCancelable);
            CMsgBase.DumpTag(stringBuilder, "mIrHwTreeParam", mIrHwTreeParam);
            CMsgBase.DumpTag(stringBuilder, "mIrNotionalInfo", mIrNotionalInfo);
            
            CMsgBase.DumpEnd(stringBuilder); 
            
            return stringBuilder.ToString();
        }   
    }
}
