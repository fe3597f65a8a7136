using System;
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Carries message 3787 as five typed parts under tags 4599, 4624, 4658, 4675 and 4704. Load
    /// checks the incoming number, then replaces every field with a new part loaded from its tag.
    /// ToMsg writes the non-null fields back under the same tags, and ToString dumps every field in
    /// declaration order. A tag changed in only one of Load or ToMsg would stop that part from
    /// surviving a round trip.
    /// </summary>
    public class M_IrNoteVolFlterCpHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrCancelable mIrCancelable;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVolatility mIrVolatility;
        
        public M_IrNoteVolFlterCpHwMc()
        {
          // Load checks incoming messages against this number, and ToMsg gives it to each message
          // it builds.
          m_iMsgNum = 3787;
          m_sMsgName = "M_IrNoteVolFlterCpHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // Load returns on null without clearing anything.
            if(p_pMsg == null)
                return;
            // The check comes first, so all fields still hold their old values while it runs.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            // Each part is a new object, so after a completed Load every field is non-null.
            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrVolatility = new M_IrVolatility();
            mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
        }

        public override CMsg ToMsg()
        {
            CMsg msg;
            msg = new CMsg(m_iMsgNum);
            // Null fields are left out; for example, an instance with only mIrVolatility set
            // yields just tag 4704.
            if(mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if(mIrCancelable != null)
                msg.SetValue(4624, mIrCancelable.ToMsg());
            if(mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            if(mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if(mIrVolatility != null)
                msg.SetValue(4704, mIrVolatility.ToMsg());
            return msg;
        }
        
        public override String ToString()
        {
            StringBuilder buf;
            buf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrCancelable", mIrCancelable);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrVolatility", mIrVolatility);
            DumpEnd(buf);
            return buf.ToString();
        }
    }
}
