using System;
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Maps message 3827 to and from four typed parts under tags 4599, 4658, 4675 and 4688. Load
    /// replaces each field with a part loaded from its tag, ToMsg writes back the non-null ones,
    /// and ToString dumps all four. The message 3826 in this document has the same floater part but
    /// stores its other parameters under 4600 and 4661 instead.
    /// </summary>
    public class M_IrNoteSglRAccrFlterHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrFloater mIrSingleAccrFloater;
        
        public M_IrNoteSglRAccrFlterHwMc()
        {
          // Checked against incoming messages in Load and stamped on outgoing ones by ToMsg.
          m_iMsgNum = 3827;
          m_sMsgName = "M_IrNoteSglRAccrFlterHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // Load does nothing on null, so the fields keep their earlier values.
            if(p_pMsg == null)
                return;
            // The check comes before any assignment, so no field has changed when it runs.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrFloater = new M_IrSingleAccrFloater();
            mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
        }

        public override CMsg ToMsg()
        {
            CMsg msg;
            msg = new CMsg(m_iMsgNum);
            // Each non-null field adds one tagged value; for example, only mIrSingleAccrFloater
            // set gives just tag 4688.
            if(mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if(mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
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
            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrSingleAccrFloater", mIrSingleAccrFloater);
            DumpEnd(buf);
            return buf.ToString();
        }
    }
}
