/*
 * Converts a message numbered 3757 into five typed sub-objects and back, keyed 4599, 4624, 4658,
 * 4662 and 4675. Load checks the number and then rebuilds every field, ToMsg writes back the
 * non-null fields, and ToString dumps them by name. Fields are declared and handled in ascending
 * key order, so 4662 sits between 4658 and 4675.
 */
using System;
using System.Text;
namespace talvelio
{
    public class M_IrNoteLowFlterCpHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCancelable mIrCancelable;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrLowest mIrLowest;
        public M_IrNotionalInfo mIrNotionalInfo;
        
        public M_IrNoteLowFlterCpHwMc() 
        {
            // Passed to CheckMsgNum by Load and to the CMsg constructor by ToMsg.
            m_iMsgNum = 3757;
            m_sMsgName = "M_IrNoteLowFlterCpHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // Returning early on null keeps the previous contents.
            if (p_pMsg == null) 
            {
                return;
            }
            
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());     
            // Every field is overwritten with a new instance, discarding any value a caller set
            // before Load.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrLowest = new M_IrLowest();
            mIrLowest.Load(p_pMsg.GetMsgVal(4662));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }
        
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum); 
            
            // Null fields are skipped, so a caller can omit a part by nulling its field.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrCancelable != null)
            {
                pMsg.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrLowest != null)
            {
                pMsg.SetValue(4662, mIrLowest.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            
            return pMsg; 
        }
        
        public override String ToString()
        {
            // The header takes both the number and the name; each entry is labelled with its field
            // name.
            StringBuilder stringBuilder = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName); 
            
            CMsgBase.DumpTag(stringBuilder, "mIrEffSensMcParam", mIrEffSensMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrCancelable", mIrCancelable);
            CMsgBase.DumpTag(stringBuilder, "mIrHwMcParam", mIrHwMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrLowest", mIrLowest);
            CMsgBase.DumpTag(stringBuilder, "mIrNotionalInfo", mIrNotionalInfo);
            
            CMsgBase.DumpEnd(stringBuilder); 
            
            return stringBuilder.ToString();
        }   
    }
}
