/*
 * Converts a message numbered 3844 to five typed sub-objects and back, keyed 4599, 4658, 4675,
 * 4682 and 4693. Load checks the number and creates each field anew. ToMsg writes back the
 * non-null fields under those keys, and ToString dumps them by name. The keys combine 4599, 4658
 * and 4693 from the 3801 type with 4682 from the 3840 type.
 */
using System;
using System.Text;
namespace talvelio
{
    public class M_IrNoteSglRAccrAvgFlterTrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrAvg mIrSingleAccrAvg;
        public M_IrTargetRedemption mIrTargetRedemption;
        
        public M_IrNoteSglRAccrAvgFlterTrHwMc() 
        {
            // Load passes this number to CheckMsgNum, and ToMsg gives it to each new CMsg.
            m_iMsgNum = 3844;
            m_sMsgName = "M_IrNoteSglRAccrAvgFlterTrHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // Null input is a no-op, not a reset.
            if (p_pMsg == null) 
            {
                return;
            }
            
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());     
            // New instances replace whatever the fields held, so earlier data is never merged with
            // the incoming message.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrAvg = new M_IrSingleAccrAvg();
            mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));
            mIrTargetRedemption = new M_IrTargetRedemption();
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
        }
        
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum); 
            
            // A null field leaves its key out, so a partly filled object still produces a message.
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
            if (mIrSingleAccrAvg != null)
            {
                pMsg.SetValue(4682, mIrSingleAccrAvg.ToMsg());
            }
            if (mIrTargetRedemption != null)
            {
                pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
            }
            
            return pMsg; 
        }
        
        public override String ToString()
        {
            // The header carries the number and name; entries use the field names in key order.
            StringBuilder stringBuilder = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName); 
            
            CMsgBase.DumpTag(stringBuilder, "mIrEffSensMcParam", mIrEffSensMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrHwMcParam", mIrHwMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrNotionalInfo", mIrNotionalInfo);
            CMsgBase.DumpTag(stringBuilder, "mIrSingleAccrAvg", mIrSingleAccrAvg);
            CMsgBase.DumpTag(stringBuilder, "mIrTargetRedemption", mIrTargetRedemption);
            
            CMsgBase.DumpEnd(stringBuilder); 
            
            return stringBuilder.ToString();
        }   
    }
}
