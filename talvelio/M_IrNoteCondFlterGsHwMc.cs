using System;
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Maps message 3770 to and from five parts: one under tag 4599, one under 4626, one under
    /// 4658, one under 4675 and one under 4697. Load creates and loads each part from its tag,
    /// ToMsg writes the non-null parts back under the same tags, and ToString lists every field. No
    /// state is shared beyond the inherited number and name set in the constructor.
    /// </summary>
    public class M_IrNoteCondFlterGsHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCondFloater mIrCondFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerSwitching mIrTriggerSwitching;
        
        public M_IrNoteCondFlterGsHwMc()
        {
          // Load uses this number to check incoming messages, and ToMsg uses it to label outgoing
          // ones.
          m_iMsgNum = 3770;
          m_sMsgName = "M_IrNoteCondFlterGsHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // On a null message nothing is replaced, so the previous field values remain.
            if(p_pMsg == null)
                return;
            // The check comes first, so no field has been replaced yet if it reacts to a wrong
            // message number.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Each field gets a new object loaded from its tag, replacing any earlier one, so Load
            // does not merge with earlier content.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrCondFloater = new M_IrCondFloater();
            mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTriggerSwitching = new M_IrTriggerSwitching();
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
        }

        public override CMsg ToMsg()
        {
            CMsg msg;
            msg = new CMsg(m_iMsgNum);
            // Unset parts are left out; for example, clearing mIrTriggerSwitching to null drops
            // tag 4697 from the next ToMsg result.
            if(mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if(mIrCondFloater != null)
                msg.SetValue(4626, mIrCondFloater.ToMsg());
            if(mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            if(mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if(mIrTriggerSwitching != null)
                msg.SetValue(4697, mIrTriggerSwitching.ToMsg());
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
            DumpTag(buf, "mIrTriggerSwitching", mIrTriggerSwitching);
            DumpEnd(buf);
            return buf.ToString();
        }
    }
}
