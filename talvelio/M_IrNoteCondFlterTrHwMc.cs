using System;
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Maps message 3768 to and from five tagged parts, matching the message numbered 3770 in this
    /// document except that its last part is mIrTargetRedemption under tag 4693. Load rebuilds
    /// every field from the incoming CMsg, ToMsg writes only non-null fields, and ToString dumps
    /// all of them. The tags in Load and ToMsg correspond one to one.
    /// </summary>
    public class M_IrNoteCondFlterTrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCondFloater mIrCondFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTargetRedemption mIrTargetRedemption;
        
        public M_IrNoteCondFlterTrHwMc()
        {
          // Incoming messages are checked against 3768, and each message ToMsg creates carries it.
          m_iMsgNum = 3768;
          m_sMsgName = "M_IrNoteCondFlterTrHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // Load returns early on null and keeps the current fields.
            if(p_pMsg == null)
                return;
            // The check precedes every assignment, so fields are untouched at the moment it runs.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrCondFloater = new M_IrCondFloater();
            mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // The part under 4693 is a different type from the one kept under 4697 in the 3770
            // message, so the two message types cannot share this field.
            mIrTargetRedemption = new M_IrTargetRedemption();
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
        }

        public override CMsg ToMsg()
        {
            CMsg msg;
            msg = new CMsg(m_iMsgNum);
            // Only non-null parts are written; for example, after setting only mIrNotionalInfo,
            // ToMsg adds just tag 4675.
            if(mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if(mIrCondFloater != null)
                msg.SetValue(4626, mIrCondFloater.ToMsg());
            if(mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            if(mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if(mIrTargetRedemption != null)
                msg.SetValue(4693, mIrTargetRedemption.ToMsg());
            return msg;
        }
        
        public override String ToString()
        {
            StringBuilder buf;
            buf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrCondFloater", mIrCondFloater);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrTargetRedemption", mIrTargetRedemption);
            DumpEnd(buf);
            return buf.ToString();
        }
    }
}
