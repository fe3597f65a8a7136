/*
 * Converts message 3743 to and from five typed sub-message fields, each stored under its own
 * numeric tag. Load checks the incoming number and then fills every field from its tag. ToMsg
 * writes the non-null fields back under the same tags, and ToString dumps all five as text.
 */
using System.Text;

namespace talvelio
{
    // Msg: 3743
    public class M_IrNoteAvgFlterFsHwMc : CMsgBase
    {
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrAvg mIrAvg;
        public M_IrFlipSwitching mIrFlipSwitching;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;

        public M_IrNoteAvgFlterFsHwMc()
        {
            // This number is what Load checks incoming messages against and what ToMsg stamps on
            // outgoing ones.
            m_iMsgNum = 3743;
            m_sMsgName = "M_IrNoteAvgFlterFsHwMc";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
            {
                return;
            }

            // The check runs before any field is replaced, so if it throws, the object keeps its
            // previous contents.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each field is replaced with a new object filled from its tag. If a later sub-Load
            // throws, the fields before it have already been replaced.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrAvg = new M_IrAvg();
            mIrAvg.Load(p_pMsg.GetMsgVal(4617));

            mIrFlipSwitching = new M_IrFlipSwitching();
            mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }

        public override CMsg ToMsg()
        {
            CMsg msg = new CMsg(m_iMsgNum);

            // Null fields are skipped, so the output leaves out their tags entirely.
            if (mIrEffSensMcParam != null)
            {
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }

            if (mIrAvg != null)
            {
                msg.SetValue(4617, mIrAvg.ToMsg());
            }

            if (mIrFlipSwitching != null)
            {
                msg.SetValue(4648, mIrFlipSwitching.ToMsg());
            }

            if (mIrHwMcParam != null)
            {
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            }

            if (mIrNotionalInfo != null)
            {
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            return msg;
        }

        public override string ToString()
        {
            StringBuilder strb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(strb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(strb, "mIrAvg", mIrAvg);
            DumpTag(strb, "mIrFlipSwitching", mIrFlipSwitching);
            DumpTag(strb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(strb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(strb);

            return strb.ToString();
        }
    }
}
