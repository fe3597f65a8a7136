/*
 * Maps a message numbered 3821 to five typed sub-objects and back, keyed 4599, 4658, 4675, 4685
 * and 4696. Load checks the number and rebuilds every field. ToMsg writes back only the non-null
 * fields under the same keys, and ToString dumps them by name. Key 4685 appears only here, and
 * 4696 is also used by the 3737 type.
 */
using System;
using System.Text;
namespace talvelio
{
    public class M_IrNoteSglRAccrGrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrFixed mIrSingleAccrFixed;
        public M_IrTriggerRedemption mIrTriggerRedemption;
        
        public M_IrNoteSglRAccrGrHwMc() 
        {
            // Load checks incoming messages against this number and ToMsg stamps it on the output.
            m_iMsgNum = 3821;
            m_sMsgName = "M_IrNoteSglRAccrGrHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // Returning early keeps any fields from an earlier load.
            if (p_pMsg == null) 
            {
                return;
            }
            
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());     
            // Sub-loads run in key order, so a throw partway through leaves earlier fields new and
            // later ones old.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        }
        
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum); 
            
            // Skipping nulls means a never-loaded object becomes a message holding only its
            // number.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrSingleAccrFixed != null)
            {
                pMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
            }
            if (mIrTriggerRedemption != null)
            {
                pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }
            
            return pMsg; 
        }
        
        public override String ToString()
        {
            // Field names become the dump labels, in the same order as the keys.
            StringBuilder stringBuilder = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName); 
            
            CMsgBase.DumpTag(stringBuilder, "mIrEffSensMcParam", mIrEffSensMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrHwMcParam", mIrHwMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrNotionalInfo", mIrNotionalInfo);
            CMsgBase.DumpTag(stringBuilder, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            CMsgBase.DumpTag(stringBuilder, "mIrTriggerRedemption", mIrTriggerRedemption);
            
            CMsgBase.DumpEnd(stringBuilder); 
            
            return stringBuilder.ToString();
        }   
    }
}
