using System;
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Converts message 3813 to and from four typed parts under tags 4599, 4658, 4675 and 4685.
    /// Load replaces each field with a part loaded from its tag, ToMsg writes back the non-null
    /// fields, and ToString dumps every field. Each field uses the same tag in Load and ToMsg, so
    /// parts keep their keys across a round trip.
    /// </summary>
    public class M_IrNoteSglRAccrHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrSingleAccrFixed mIrSingleAccrFixed;
        
        public M_IrNoteSglRAccrHwMc()
        {
          // This number is what Load checks incoming messages against and what ToMsg stamps on new
          // ones.
          m_iMsgNum = 3813;
          m_sMsgName = "M_IrNoteSglRAccrHwMc";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            // A null message is ignored and the fields keep their values.
            if(p_pMsg == null)
                return;
            // The check runs before any field is replaced.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
        }

        public override CMsg ToMsg()
        {
            CMsg msg;
            msg = new CMsg(m_iMsgNum);
            // Only set parts are written; for example, with mIrSingleAccrFixed null, tag 4685 is
            // absent from the result.
            if(mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if(mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            if(mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if(mIrSingleAccrFixed != null)
                msg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
            return msg;
        }
        
        public override String ToString()
        {
            StringBuilder buf;
            buf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            DumpEnd(buf);
            return buf.ToString();
        }
    }
}
