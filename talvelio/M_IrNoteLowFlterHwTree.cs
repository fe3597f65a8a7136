/*
 * Holds four child messages under number 3753 and converts them to and from a CMsg in the same way
 * as the other note bundles. It uses tags 4600 and 4661 where those bundles use 4599 and 4658, and
 * adds 4662 alongside the shared tag 4675.
 */
using System;

namespace talvelio
{
    public class M_IrNoteLowFlterHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrLowest mIrLowest;
        public M_IrNotionalInfo mIrNotionalInfo;
        
        public M_IrNoteLowFlterHwTree()
        {
            m_iMsgNum = 3753;
            m_sMsgName = "M_IrNoteLowFlterHwTree";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
                return;
                
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            
            // Each child is recreated on every Load, so the object keeps no children from a
            // previous message.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            
            mIrLowest = new M_IrLowest();
            mIrLowest.Load(p_pMsg.GetMsgVal(4662));
            
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }
        
        public override CMsg ToMsg()
        {
            CMsg msgOut = new CMsg(m_iMsgNum);
            
            // Only non-null children are written; a Load with a non-null message sets all four, so
            // all four tags appear.
            if (null != mIrEffSensTreeParam)
                msgOut.SetValue(4600, mIrEffSensTreeParam.ToMsg());
                
            if (null != mIrHwTreeParam)
                msgOut.SetValue(4661, mIrHwTreeParam.ToMsg());
                
            if (null != mIrLowest)
                msgOut.SetValue(4662, mIrLowest.ToMsg());
                
            if (null != mIrNotionalInfo)
                msgOut.SetValue(4675, mIrNotionalInfo.ToMsg());
                
            return msgOut;
        }
                
        public override String ToString()
        {
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            
            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrLowest", mIrLowest);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
