using System;
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Carries message 3841 as five typed parts under tags 4600, 4661, 4675, 4682 and 4696. Load
    /// checks the incoming number, then creates and loads each part from its tag. ToMsg writes only
    /// the parts that are set, under the same tags, and ToString dumps every field in declaration
    /// order. Keeping the tag of each field equal in Load and ToMsg is what lets a message be read
    /// and rebuilt without losing parts.
    /// </summary>
    public class M_IrNoteSglRAccrAvgFlterGrHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrAvg mIrSingleAccrAvg;
        public M_IrTriggerRedemption mIrTriggerRedemption;
        
        public M_IrNoteSglRAccrAvgFlterGrHwTree()
        {
          // Load uses this number for its check, and ToMsg labels new messages with it.
          m_iMsgNum = 3841;
          m_sMsgName = "M_IrNoteSglRAccrAvgFlterGrHwTree";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // A null message returns early without clearing any field.
            if(p_pMsg == null)
                return;
            // Nothing is assigned before this check, so the previous fields remain in place while
            // it runs.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // Each part is replaced by a new object rather than updated, so no content from an
            // earlier Load carries over.
            mIrSingleAccrAvg = new M_IrSingleAccrAvg();
            mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        }

        public override CMsg ToMsg()
        {
            CMsg msg;
            msg = new CMsg(m_iMsgNum);
            // Null parts are left out; a freshly constructed instance, whose fields all start
            // null, gets no tagged values here.
            if(mIrEffSensTreeParam != null)
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if(mIrHwTreeParam != null)
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
            if(mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if(mIrSingleAccrAvg != null)
                msg.SetValue(4682, mIrSingleAccrAvg.ToMsg());
            if(mIrTriggerRedemption != null)
                msg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            return msg;
        }
        
        public override String ToString()
        {
            StringBuilder buf;
            buf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrSingleAccrAvg", mIrSingleAccrAvg);
            DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpEnd(buf);
            return buf.ToString();
        }
    }
}
