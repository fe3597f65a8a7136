/*
 * Maps a message numbered 3773 to four typed sub-objects and back, keyed 4599, 4641, 4658 and
 * 4675. Load checks the number and builds a fresh instance per key. ToMsg writes the non-null
 * fields under those keys. ToString dumps them by name between DumpBegin and DumpEnd.
 */
using System;
using System.Text;
namespace talvelio
{
    public class M_IrNoteDualCondFlterHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrDualCondFloater mIrDualCondFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        
        public M_IrNoteDualCondFlterHwMc() 
        {
            // Load's check and ToMsg's output both use this number; the name is only for the dump.
            m_iMsgNum = 3773;
            m_sMsgName = "M_IrNoteDualCondFlterHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // With null input no field is created or cleared.
            if (p_pMsg == null) 
            {
                return;
            }
            
            CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());     
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            // Of the keys used by the types here, 4641 is the only one that appears in no other
            // type.
            mIrDualCondFloater = new M_IrDualCondFloater();
            mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }
        
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum); 
            
            // A field set to null is left out of the output rather than sent empty.
            if (mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrDualCondFloater != null)
            {
                pMsg.SetValue(4641, mIrDualCondFloater.ToMsg());
            }
            if (mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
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
            
            // Each field is dumped under its own name in declaration order.
            CMsgBase.DumpTag(stringBuilder, "mIrEffSensMcParam", mIrEffSensMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrDualCondFloater", mIrDualCondFloater);
            CMsgBase.DumpTag(stringBuilder, "mIrHwMcParam", mIrHwMcParam);
            CMsgBase.DumpTag(stringBuilder, "mIrNotionalInfo", mIrNotionalInfo);
            
            CMsgBase.DumpEnd(stringBuilder); 
            
            return stringBuilder.ToString();
        }   
    }
}
