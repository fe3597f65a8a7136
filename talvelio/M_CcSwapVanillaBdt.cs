/*
 * Groups six sub-messages that together describe a dual-currency vanilla swap valuation request:
 * fixed leg, two notional blocks, the vanilla leg, tree parameters and sensitivity settings. Load
 * replaces every child with a new instance loaded from its tag, ToMsg writes each non-null child
 * back under the same tag, and ToString dumps them in that order.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// FX Interest 이종통화 이자율 스왑(Vanilla)을 ZALRAVIK BDT, effective sensitivity tree
    /// 파라미터로 평가
    /// </summary>
    public class M_CcSwapVanillaBdt : CMsgBase
    {
        /// <summary>
        /// Message number 4079 is what Load checks and what ToMsg stamps.
        /// </summary>
        public M_CcSwapVanillaBdt()
        {
            m_iMsgNum  = 4079;
            m_sMsgName = "M_CcSwapVanillaBdt";
        }

        public M_IrFixed mIrFixed = null; // #_ir_fixed.
        public M_CcNotionalInfo mCcNotionalInfo = null; // #_cc_notional_info.
        /// <summary>
        /// Same type as mCcNotionalInfo; only tag 4677, as opposed to 4676, separates the two
        /// notional blocks.
        /// </summary>
        public M_CcNotionalInfo mCcNotionalInfo2 = null; // #_cc_notional_info2.
        public M_IrVanilla mIrVanilla = null; // #_ir_vanilla.
        public M_CcBdtParam mCcBdtParam = null; // #_cc_bdt_param.
        public M_CcEffSensTreeParam mCcEffSensTreeParam = null; // #_cc_eff_sens_tree_param.

        public override void Load(CMsg p_pMsg)
        {
            // On a null message nothing is replaced, so children from an earlier Load remain.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each child is a fresh object, so no state carries over between loads. What a child
            // holds when its tag is absent depends on GetMsgVal and that child's own Load.
            this.mIrFixed = new M_IrFixed();
            mIrFixed.Load(p_pMsg.GetMsgVal(4645));
            this.mCcNotionalInfo = new M_CcNotionalInfo();
            mCcNotionalInfo.Load(p_pMsg.GetMsgVal(4676));
            this.mCcNotionalInfo2 = new M_CcNotionalInfo();
            mCcNotionalInfo2.Load(p_pMsg.GetMsgVal(4677));
            this.mIrVanilla = new M_IrVanilla();
            mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
            this.mCcBdtParam = new M_CcBdtParam();
            mCcBdtParam.Load(p_pMsg.GetMsgVal(4724));
            this.mCcEffSensTreeParam = new M_CcEffSensTreeParam();
            mCcEffSensTreeParam.Load(p_pMsg.GetMsgVal(4727));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // After a successful Load no child is null, so all six tags are written; the null
            // checks matter only for objects filled in by hand.
            if (this.mIrFixed != null)
            {
                pMsg.SetValue(4645, mIrFixed.ToMsg());
            }
            if (this.mCcNotionalInfo != null)
            {
                pMsg.SetValue(4676, mCcNotionalInfo.ToMsg());
            }
            if (this.mCcNotionalInfo2 != null)
            {
                pMsg.SetValue(4677, mCcNotionalInfo2.ToMsg());
            }
            if (this.mIrVanilla != null)
            {
                pMsg.SetValue(4698, mIrVanilla.ToMsg());
            }
            if (this.mCcBdtParam != null)
            {
                pMsg.SetValue(4724, mCcBdtParam.ToMsg());
            }
            if (this.mCcEffSensTreeParam != null)
            {
                pMsg.SetValue(4727, mCcEffSensTreeParam.ToMsg());
            }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            // Child objects are passed whole to DumpTag, so their formatting is left to DumpTag
            // and the child types.
            DumpTag(sb, "mIrFixed", mIrFixed);
            DumpTag(sb, "mCcNotionalInfo", mCcNotionalInfo);
            DumpTag(sb, "mCcNotionalInfo2", mCcNotionalInfo2);
            DumpTag(sb, "mIrVanilla", mIrVanilla);
            DumpTag(sb, "mCcBdtParam", mCcBdtParam);
            DumpTag(sb, "mCcEffSensTreeParam", mCcEffSensTreeParam);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
