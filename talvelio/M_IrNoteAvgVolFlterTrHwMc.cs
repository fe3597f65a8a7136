/*
 * Converts a message numbered 3801 to five typed sub-objects and back, with keys 4599, 4620, 4658,
 * 4675 and 4693. Load rebuilds every field from the message, ToMsg writes the non-null fields
 * under the same keys, and ToString dumps them by name. The layout matches the 3803 type except
 * that 4693 takes the place of 4697.
 */
using System;
using System.Text;
namespace talvelio
{
    public class M_IrNoteAvgVolFlterTrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrAvgVolatility mIrAvgVolatility;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTargetRedemption mIrTargetRedemption;
        
        public M_IrNoteAvgVolFlterTrHwMc() 
        {
            // The number checked by Load and written by ToMsg; the name appears only in the dump.
            m_iMsgNum = 3801;
            m_sMsgName = "M_IrNoteAvgVolFlterTrHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // A null message changes nothing, so a prior load is kept.
            if (p_pMsg == null) 
            {
                return;
            }
            
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());     
            // Sub-loads run in key order; if one throws, fields before it are new and fields after
            // it keep their old values.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrAvgVolatility = new M_IrAvgVolatility();
            mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTargetRedemption = new M_IrTargetRedemption();
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
        }
        
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum); 
            
            // The null checks make every key optional on output; after a completed Load, all five
            // are present.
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
            if (mIrTargetRedemption != null)
            {
                pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
            }
            
            return pMsg; 
        }
        
        public override String ToString()
        {
            // DumpBegin and DumpEnd bracket the per-field entries, and the returned text is the
            // builder's contents.
            StringBuilder stringBuilder = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName); 
            
            CMsgBase.DumpTag(stringBuilder, "mIrEffSensMcParam", mIrEffSensMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrAvgVolatility", mIrAvgVolatility);
            CMsgBase.DumpTag(stringBuilder, "mIrHwMcParam", mIrHwMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrNotionalInfo", mIrNotionalInfo);
            CMsgBase.DumpTag(stringBuilder, "mIrTargetRedemption", mIrTargetRedemption);
            
            CMsgBase.DumpEnd(stringBuilder); 
            
            return stringBuilder.ToString();
        }   
    }
}
