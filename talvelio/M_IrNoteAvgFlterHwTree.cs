/*
 * Converts a message numbered 3734 to four typed sub-objects keyed 4600, 4617, 4661 and 4675, and
 * back. Load checks the number and rebuilds every field. ToMsg writes the non-null fields under
 * the same keys. ToString dumps them by name between DumpBegin and DumpEnd.
 */
using System;
using System.Text;
namespace talvelio
{
    public class M_IrNoteAvgFlterHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrAvg mIrAvg;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        
        public M_IrNoteAvgFlterHwTree() 
        {
            // Load checks incoming messages against this number and ToMsg stamps it on the output;
            // the name heads the dump.
            m_iMsgNum = 3734;
            m_sMsgName = "M_IrNoteAvgFlterHwTree";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // Null input leaves all fields untouched instead of clearing them.
            if (p_pMsg == null) 
            {
                return;
            }
            
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());     
            // Fields load in key order; if a sub-Load throws, earlier fields already hold the new
            // data while later ones keep their old values.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrAvg = new M_IrAvg();
            mIrAvg.Load(p_pMsg.GetMsgVal(4617));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }
        
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum); 
            
            // Only non-null fields are written, so after a completed Load all four keys appear in
            // the output.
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
            
            return pMsg; 
        }
        
        public override String ToString()
        {
            StringBuilder stringBuilder = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName); 
            
            CMsgBase.DumpTag(stringBuilder, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            CMsgBase.DumpTag(stringBuilder, "mIrAvg", mIrAvg);
            CMsgBase.DumpTag(stringBuilder, "mIrHwTreeParam", mIrHwTreeParam);
            CMsgBase.DumpTag(stringBuilder, "mIrNotionalInfo", mIrNotionalInfo);
            
            CMsgBase.DumpEnd(stringBuilder); 
            
            return stringBuilder.ToString();
        }   
    }
}
