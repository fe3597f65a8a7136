/*
 * Carries the six sub-messages for a one-factor Monte Carlo valuation of a floater-combination
 * swap: sensitivity settings, the floater leg, simulation parameters, notional, trigger redemption
 * and the vanilla leg. Load always replaces each child with a new instance loaded from its tag,
 * ToMsg writes the non-null children back, and ToString dumps them in tag order.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Grid point rate(순채), 원금역구간, RVFlter(floor, cap, combi형) Float, Vanilla 이자율
    /// 스왑을 1팩터 몬테카를로로 valuation 하고 Effective Sensitivity를 계산.
    /// grid_point_rate 정보는 &lt;ir_coupon_spread_info> message에 순채 1개를 입력할 수 있음.
    /// </summary>
    public class M_IrSwapFlterCombiGrHwMc : CMsgBase
    {
        /// <summary>
        /// Message number 4056 is checked on Load and written as the header of every outgoing
        /// message.
        /// </summary>
        public M_IrSwapFlterCombiGrHwMc()
        {
            m_iMsgNum  = 4056;
            m_sMsgName = "M_IrSwapFlterCombiGrHwMc";
        }

        public M_IrEffSensMcParam mIrEffSensMcParam = null; // #_ir_eff_sens_mc_param.
        public M_IrFloaterCombi mIrFloaterCombi = null; // #_ir_floater_combi.
        public M_IrHwMcParam mIrHwMcParam = null; // #_ir_hw_mc_param.
        public M_IrNotionalInfo mIrNotionalInfo = null; // #_ir_notional_info.
        /// <summary>
        /// Loaded from tag 4696 and written back under the same tag; a mismatch between the two
        /// methods would drop it on a round trip.
        /// </summary>
        public M_IrTriggerRedemption mIrTriggerRedemption = null; // #_ir_trigger_redemption.
        public M_IrVanillaB mIrVanillaB = null; // #_ir_vanilla_b.

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before the number check and keeps the existing children.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every child is recreated on each Load, so fields set on the old instances are
            // discarded rather than merged.
            this.mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            this.mIrFloaterCombi = new M_IrFloaterCombi();
            mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
            this.mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            this.mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            this.mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
            this.mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }

        /// <summary>
        /// Skips only null children. A Load-filled object writes all six tags, in the same order
        /// Load reads them.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (this.mIrEffSensMcParam != null)
            {
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (this.mIrFloaterCombi != null)
            {
                pMsg.SetValue(4650, mIrFloaterCombi.ToMsg());
            }
            if (this.mIrHwMcParam != null)
            {
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (this.mIrNotionalInfo != null)
            {
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (this.mIrTriggerRedemption != null)
            {
                pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }
            if (this.mIrVanillaB != null)
            {
                pMsg.SetValue(4700, mIrVanillaB.ToMsg());
            }

            return pMsg;
        }

        public override string ToString()
        {
            // The dump lists children in tag order so it lines up with the message layout.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrFloaterCombi", mIrFloaterCombi);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(sb, "mIrVanillaB", mIrVanillaB);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
