/*
 * Groups five child messages under number 3771 and converts them to and from a CMsg. Load rebuilds
 * each child from its own tag, ToMsg writes back the children that are present, and ToString dumps
 * each child through DumpTag. It shares tags 4599, 4658 and 4675 and their child types with the
 * 3800 bundle, and differs in the child under 4626 and the child under 4694.
 */
using System;

namespace talvelio
{
    public class M_IrNoteCondFlterTsHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCondFloater mIrCondFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTargetSwitching mIrTargetSwitching;
        
        public M_IrNoteCondFlterTsHwMc()
        {
            m_iMsgNum = 3771;
            m_sMsgName = "M_IrNoteCondFlterTsHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
                return;
                
            // Runs before any child is replaced.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            
            mIrCondFloater = new M_IrCondFloater();
            mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
            
            // When tag 4658 yields null, this child's Load returns without reading anything,
            // leaving all its groups null.
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            
            mIrTargetSwitching = new M_IrTargetSwitching();
            mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
        }
        
        public override CMsg ToMsg()
        {
            CMsg msgOut = new CMsg(m_iMsgNum);
            
            // Children are written in ascending tag order, the same order in which Load reads
            // them.
            if (null != mIrEffSensMcParam)
                msgOut.SetValue(4599, mIrEffSensMcParam.ToMsg());
                
            if (null != mIrCondFloater)
                msgOut.SetValue(4626, mIrCondFloater.ToMsg());
                
            if (null != mIrHwMcParam)
                msgOut.SetValue(4658, mIrHwMcParam.ToMsg());
                
            if (null != mIrNotionalInfo)
                msgOut.SetValue(4675, mIrNotionalInfo.ToMsg());
                
            if (null != mIrTargetSwitching)
                msgOut.SetValue(4694, mIrTargetSwitching.ToMsg());
                
            return msgOut;
        }
                
        public override String ToString()
        {
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrCondFloater", mIrCondFloater);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTargetSwitching", mIrTargetSwitching);
            
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
