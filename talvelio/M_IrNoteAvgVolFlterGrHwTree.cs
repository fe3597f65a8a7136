/*
 * Carries message 3796 as five typed parts, each stored in the CMsg under a fixed integer tag.
 * Load fills the fields from a message, ToMsg builds a fresh message from them, and ToString
 * produces a dump that also covers parts left null. A field's tag must match between Load and
 * ToMsg, or that part would not survive a round trip.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_IrNoteAvgVolFlterGrHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrAvgVolatility mIrAvgVolatility;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerRedemption mIrTriggerRedemption;
        
        public M_IrNoteAvgVolFlterGrHwTree()
        {
          // Load compares this number with the incoming message's own number, and ToMsg stamps it
          // on each new message.
          m_iMsgNum = 3796;
          m_sMsgName = "M_IrNoteAvgVolFlterGrHwTree";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            if(p_pMsg == null)
                return;
            // The number check runs before any field is assigned, so whatever it does on a
            // mismatch happens while the old fields are still in place.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrAvgVolatility = new M_IrAvgVolatility();
            // Tag 4620 is used here, while the other average-based message in this document stores
            // its average part under 4617.
            mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        }

        public override CMsg ToMsg()
        {
            CMsg msg;
            // Each non-null field adds one tagged value; a fresh instance with every field null
            // gets no values set here.
            msg = new CMsg(m_iMsgNum);
            if(mIrEffSensTreeParam != null)
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if(mIrAvgVolatility != null)
                msg.SetValue(4620, mIrAvgVolatility.ToMsg());
            if(mIrHwTreeParam != null)
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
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
            DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(buf, "mIrAvgVolatility", mIrAvgVolatility);
            DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpEnd(buf);
            return buf.ToString();
        }
    }
}
