/*
 * Converts message 3739 to and from five typed parts, each kept under its own integer tag. Load
 * rebuilds every part from an incoming CMsg. ToMsg writes back only the parts that are set, and
 * ToString dumps all five in field order. Load and ToMsg use the same tag for each field, so
 * reading and then writing a message keeps each part under its key.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_IrNoteAvgFlterGsHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrAvg mIrAvg;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTriggerSwitching mIrTriggerSwitching;
        
        public M_IrNoteAvgFlterGsHwTree()
        {
          // Load checks incoming messages against this number, and ToMsg stamps it on each message
          // it builds.
          m_iMsgNum = 3739;
          m_sMsgName = "M_IrNoteAvgFlterGsHwTree";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns early and leaves all fields as they were rather than clearing
            // them.
            if(p_pMsg == null)
                return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Every part is replaced with a new object, so once Load completes no field is null.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrAvg = new M_IrAvg();
            mIrAvg.Load(p_pMsg.GetMsgVal(4617));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrTriggerSwitching = new M_IrTriggerSwitching();
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
        }

        public override CMsg ToMsg()
        {
            CMsg msg;
            msg = new CMsg(m_iMsgNum);
            // Null fields are skipped. For example, an instance with only mIrAvg set yields a
            // message holding just tag 4617.
            if(mIrEffSensTreeParam != null)
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if(mIrAvg != null)
                msg.SetValue(4617, mIrAvg.ToMsg());
            if(mIrHwTreeParam != null)
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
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
            // DumpTag is called for every field, null or not, unlike ToMsg, which skips nulls.
            DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(buf, "mIrAvg", mIrAvg);
            DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrTriggerSwitching", mIrTriggerSwitching);
            DumpEnd(buf);
            return buf.ToString();
        }
    }
}
