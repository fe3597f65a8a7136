using System;
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Converts message 3810 to and from five typed parts kept under tags 4599, 4658, 4665, 4675
    /// and 4696. Load replaces every field with a freshly loaded object, ToMsg copies the non-null
    /// fields back under the same tags, and ToString dumps every field. The message number 3806 in
    /// this document holds the same first four parts without the one under 4696.
    /// </summary>
    public class M_IrNoteMultiRAccrGrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrMultiAccrFixed mIrMultiAccrFixed;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerRedemption mIrTriggerRedemption;
        
        public M_IrNoteMultiRAccrGrHwMc()
        {
          // Load checks incoming messages against this number and ToMsg stamps it on outgoing
          // ones, so it distinguishes this message from the four-part 3806.
          m_iMsgNum = 3810;
          m_sMsgName = "M_IrNoteMultiRAccrGrHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field unchanged.
            if(p_pMsg == null)
                return;
            // Runs before any field is assigned, so the old fields are still intact when the check
            // happens.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrMultiAccrFixed = new M_IrMultiAccrFixed();
            mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // The part under 4696 is what separates this message from 3806; dropping it here
            // without also removing it from ToMsg would break the round trip.
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        }

        public override CMsg ToMsg()
        {
            CMsg msg;
            msg = new CMsg(m_iMsgNum);
            // Null fields are skipped, so an instance whose fields were never set or loaded gets
            // no tagged values from this method.
            if(mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if(mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            if(mIrMultiAccrFixed != null)
                msg.SetValue(4665, mIrMultiAccrFixed.ToMsg());
            if(mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if(mIrTriggerRedemption != null)
                msg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            return msg;
        }
        
        public override String ToString()
        {
            StringBuilder buf;
            buf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrMultiAccrFixed", mIrMultiAccrFixed);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpEnd(buf);
            return buf.ToString();
        }
    }
}
