/*
 * Converts message 3866 to and from five typed sub-message fields. It follows the same load, write
 * and dump path as the other note messages here. It carries the tree-parameter types under tags
 * 4600 and 4661, where the messages with the Mc parameter types use 4599 and 4658.
 */
using System.Text;

namespace talvelio
{
    // Msg: 3866
    public class M_IrNoteDualRAccrAvgFlterCpHwTree : CMsgBase
    {
        /// <summary>
        /// Loaded from and written to tag 4600, so both sides must change together.
        /// </summary>
        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrCancelable mIrCancelable;
        public M_IrDualAccrAvg mIrDualAccrAvg;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;

        public M_IrNoteDualRAccrAvgFlterCpHwTree()
        {
            m_iMsgNum = 3866;
            m_sMsgName = "M_IrNoteDualRAccrAvgFlterCpHwTree";
        }

        public override void Load(CMsg p_pMsg)
        {
            // Null input keeps the old field values instead of clearing them.
            if (p_pMsg == null)
            {
                return;
            }

            // The expected number comes from the constructor, so it is the same on every call.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            // Once Load gets past its checks, no field is left null, because each one gets a new
            // instance before its own Load call.
            mIrDualAccrAvg = new M_IrDualAccrAvg();
            mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }

        public override CMsg ToMsg()
        {
            // A new message is built on every call and holds only the fields that are not null.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensTreeParam != null)
            {
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }

            if (mIrCancelable != null)
            {
                msg.SetValue(4624, mIrCancelable.ToMsg());
            }

            if (mIrDualAccrAvg != null)
            {
                msg.SetValue(4632, mIrDualAccrAvg.ToMsg());
            }

            if (mIrHwTreeParam != null)
            {
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }

            if (mIrNotionalInfo != null)
            {
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            return msg;
        }

        public override string ToString()
        {
            // The dump follows declaration order, which matches the tag order used in Load and
            // ToMsg.
            StringBuilder strb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(strb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(strb, "mIrCancelable", mIrCancelable);
            DumpTag(strb, "mIrDualAccrAvg", mIrDualAccrAvg);
            DumpTag(strb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(strb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpEnd(strb);

            return strb.ToString();
        }
    }
}
