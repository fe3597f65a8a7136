/*
 * Converts message 3850 to and from five typed sub-message fields keyed by tags 4600, 4635, 4661,
 * 4675 and 4697. Load reads them in that tag order after checking the message number. ToMsg writes
 * the non-null ones in the same order, and ToString dumps all five.
 */
using System.Text;

namespace talvelio
{
    // Msg: 3850
    public class M_IrNoteDualRAccrGsHwTree : CMsgBase
    {
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrDualAccrFixed mIrDualAccrFixed;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        /// <summary>
        /// Tag 4697 carries this field type here and in M_IrNoteFlterCombiGsHwTree as well.
        /// </summary>
        public M_IrTriggerSwitching mIrTriggerSwitching;

        public M_IrNoteDualRAccrGsHwTree()
        {
            m_iMsgNum = 3850;
            m_sMsgName = "M_IrNoteDualRAccrGsHwTree";
        }

        public override void Load(CMsg p_pMsg)
        {
            // Because null input is skipped, a reused object may still hold the values from an
            // earlier Load.
            if (p_pMsg == null)
            {
                return;
            }

            // The check comes first, so a throw leaves every field as it was.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            // Each field is replaced in turn. If one sub-Load throws, the fields before it are
            // already new and the ones after it are still old.
            mIrDualAccrFixed = new M_IrDualAccrFixed();
            mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrTriggerSwitching = new M_IrTriggerSwitching();
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensTreeParam != null)
            {
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }

            if (mIrDualAccrFixed != null)
            {
                msg.SetValue(4635, mIrDualAccrFixed.ToMsg());
            }

            if (mIrHwTreeParam != null)
            {
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }

            if (mIrNotionalInfo != null)
            {
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            // A null field contributes no tag, so the message has fewer entries.
            if (mIrTriggerSwitching != null)
            {
                msg.SetValue(4697, mIrTriggerSwitching.ToMsg());
            }

            return msg;
        }

        public override string ToString()
        {
            // DumpBegin starts the text with the message number and name, and DumpEnd must close
            // it before the string is taken.
            StringBuilder strb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(strb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(strb, "mIrDualAccrFixed", mIrDualAccrFixed);
            DumpTag(strb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(strb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(strb, "mIrTriggerSwitching", mIrTriggerSwitching);
            DumpEnd(strb);

            return strb.ToString();
        }
    }
}
