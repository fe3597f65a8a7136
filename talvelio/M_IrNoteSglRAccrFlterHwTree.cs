using System;
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Converts message 3826 to and from four typed parts under tags 4600, 4661, 4675 and 4688.
    /// Load rebuilds each field from its tag, ToMsg writes the set fields back under the same tags,
    /// and ToString dumps all four. It holds the same floater part as message 3827 here, but stores
    /// its other two parameter parts under 4600 and 4661.
    /// </summary>
    public class M_IrNoteSglRAccrFlterHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrFloater mIrSingleAccrFloater;
        
        public M_IrNoteSglRAccrFlterHwTree()
        {
          // Load compares this number with the incoming message's own number, and ToMsg stamps it
          // on new messages.
          m_iMsgNum = 3826;
          m_sMsgName = "M_IrNoteSglRAccrFlterHwTree";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // On null, Load returns and leaves every field untouched.
            if(p_pMsg == null)
                return;
            // No field is assigned before this call, so the old values stay in place during the
            // check.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Each part is a new object loaded from its tag, so Load fully replaces earlier
            // content.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrFloater = new M_IrSingleAccrFloater();
            mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
        }

        public override CMsg ToMsg()
        {
            CMsg msg;
            msg = new CMsg(m_iMsgNum);
            // Fields that are null are skipped, so their tags are absent from the result.
            if(mIrEffSensTreeParam != null)
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if(mIrHwTreeParam != null)
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
            if(mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if(mIrSingleAccrFloater != null)
                msg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
            return msg;
        }
        
        public override String ToString()
        {
            StringBuilder buf;
            buf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrSingleAccrFloater", mIrSingleAccrFloater);
            DumpEnd(buf);
            return buf.ToString();
        }
    }
}
