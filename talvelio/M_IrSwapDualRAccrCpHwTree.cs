/*
 * Carries the six sub-messages for a cancelable dual range-accrual swap valued on a one-factor
 * tree: sensitivity settings, cancel terms, the accrual leg, tree parameters, notional and the
 * vanilla leg. Load rebuilds each child from its tag, ToMsg writes the non-null children back
 * under the same tags, and ToString dumps them in that order.
 */
using System;
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Dual Range Accrual Target Coupon and Participation, Cancelable interest swap을
    /// 1팩터 트리로 valuation 하고 Effective sensitivity를 계산.
    /// </summary>
    public class M_IrSwapDualRAccrCpHwTree : CMsgBase
    {
        /// <summary>
        /// Number 4025 identifies this message for the check in Load and for the outgoing header.
        /// </summary>
        public M_IrSwapDualRAccrCpHwTree()
        {
            m_iMsgNum  = 4025;
            m_sMsgName = "M_IrSwapDualRAccrCpHwTree";
        }

        public M_IrEffSensTreeParam mIrEffSensTreeParam = null; // #_ir_eff_sens_tree_param.
        public M_IrCancelable mIrCancelable = null; // #_ir_cancelable.
        public M_IrDualAccrFixed mIrDualAccrFixed = null; // #_ir_dual_accr_fixed.
        public M_IrHwTreeParam mIrHwTreeParam = null; // #_ir_hw_tree_param.
        /// <summary>
        /// Uses tag 4675 for M_IrNotionalInfo and, below, tag 4700 for M_IrVanillaB, the same
        /// pairings used by M_IrSwapFlterCombiGrHwMc.
        /// </summary>
        public M_IrNotionalInfo mIrNotionalInfo = null; // #_ir_notional_info.
        public M_IrVanillaB mIrVanillaB = null; // #_ir_vanilla_b.

        /// <summary>
        /// Children are always rebuilt fresh, so a repeated Load does not accumulate state. A
        /// missing tag yields a default child, not null.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves the current children in place instead of resetting them.
            if (p_pMsg == null)
                return;

            // The number check runs before any child is replaced, so the message is compared
            // against 4025 first.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // The child order here matches ToMsg and ToString; each child parses only the nested
            // message found under its own tag.
            this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            this.mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            this.mIrDualAccrFixed = new M_IrDualAccrFixed();
            mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
            this.mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            this.mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }

        /// <summary>
        /// Produces a new message with one nested entry per non-null child. After Load all six are
        /// set, so all six tags are emitted.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (this.mIrEffSensTreeParam != null)
            {
                pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }
            if (this.mIrCancelable != null)
            {
                pMsg.SetValue(4624, mIrCancelable.ToMsg());
            }
            if (this.mIrDualAccrFixed != null)
            {
                pMsg.SetValue(4635, mIrDualAccrFixed.ToMsg());
            }
            if (this.mIrHwTreeParam != null)
            {
                pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
            }
            if (this.mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (this.mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return pMsg;
        }

        public override string ToString()
        {
            // Dumps each child through DumpTag in tag order, wrapped by the DumpBegin and DumpEnd
            // pair.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(sb, "mIrCancelable", mIrCancelable);
            DumpTag(sb, "mIrDualAccrFixed", mIrDualAccrFixed);
            DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
