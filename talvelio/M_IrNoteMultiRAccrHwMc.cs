/*
 * Converts message 3806 to and from four typed parts under tags 4599, 4658, 4665 and 4675. Load
 * rebuilds each field from its tag, ToMsg writes back the non-null ones under the same tags, and
 * ToString dumps all four. No other state is shared beyond the inherited number and name.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_IrNoteMultiRAccrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrMultiAccrFixed mIrMultiAccrFixed;
        public M_IrNotionalInfo mIrNotionalInfo;
        
        public M_IrNoteMultiRAccrHwMc()
        {
          // Load compares incoming messages with this number, and ToMsg uses it for the message it
          // creates.
          m_iMsgNum = 3806;
          m_sMsgName = "M_IrNoteMultiRAccrHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // On null, Load returns before the number check and keeps the existing fields.
            if(p_pMsg == null)
                return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Each field is replaced with a new object, so once Load completes all four are
            // non-null.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrMultiAccrFixed = new M_IrMultiAccrFixed();
            mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }

        public override CMsg ToMsg()
        {
            CMsg msg;
            msg = new CMsg(m_iMsgNum);
            // A part left null is omitted; for example, with only mIrHwMcParam set, the result
            // holds only tag 4658.
            if(mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if(mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            if(mIrMultiAccrFixed != null)
                msg.SetValue(4665, mIrMultiAccrFixed.ToMsg());
            if(mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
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
            DumpEnd(buf);
            return buf.ToString();
        }
    }
}
