/*
 * Bundles five child messages under message number 3800, each stored under its own tag, and
 * converts them to and from a CMsg. Load replaces every child with a new instance that reads its
 * own tag, ToMsg writes back only the children that are not null, and ToString hands each child's
 * rendering to DumpTag.
 */
using System;

namespace talvelio
{
    public class M_IrNoteAvgVolFlterGrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrAvgVolatility mIrAvgVolatility;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerRedemption mIrTriggerRedemption;
        
        public M_IrNoteAvgVolFlterGrHwMc()
        {
            m_iMsgNum = 3800;
            m_sMsgName = "M_IrNoteAvgVolFlterGrHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
                return;
                
            // Checked before the children are rebuilt, so the incoming number is compared with
            // 3800 first.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            
            // Every child is replaced rather than reused, so references taken after an earlier
            // Load keep pointing at the old objects.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            
            mIrAvgVolatility = new M_IrAvgVolatility();
            mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
            
            // If tag 4658 yields a null message, this child's Load returns at once, leaving all
            // its collections null and its scalars unset.
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        }
        
        public override CMsg ToMsg()
        {
            CMsg msgOut = new CMsg(m_iMsgNum);
            
            // Null children are skipped; after a Load with a non-null message none of the five is
            // null, so all five tags are written.
            if (null != mIrEffSensMcParam)
                msgOut.SetValue(4599, mIrEffSensMcParam.ToMsg());
                
            if (null != mIrAvgVolatility)
                msgOut.SetValue(4620, mIrAvgVolatility.ToMsg());
                
            if (null != mIrHwMcParam)
                msgOut.SetValue(4658, mIrHwMcParam.ToMsg());
                
            if (null != mIrNotionalInfo)
                msgOut.SetValue(4675, mIrNotionalInfo.ToMsg());
                
            if (null != mIrTriggerRedemption)
                msgOut.SetValue(4696, mIrTriggerRedemption.ToMsg());
                
            return msgOut;
        }
                
        public override String ToString()
        {
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            
            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrAvgVolatility", mIrAvgVolatility);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
            
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
