/*
 * Groups the inputs of an IR cap/floor barrier valuation under message number 4369: simulation
 * settings, model parameters, notional data, exercise conditions and the barrier payoff, each a
 * sub-message under its own tag. Load rebuilds all five from the incoming CMsg. ToMsg writes the
 * non-null ones back under the same tags, and ToString dumps them in that order. The first four
 * tags are shared with the digital and plain cap/floor classes; only the payoff tag 4977 differs.
 */
using System;
using System.Text;

namespace talvelio {
    public class M_IrCapFloorBarrFlHwMc : CMsgBase {
        public M_IrEffSensMcParam mIrEffSensMcParam; // Mc Simulation 일반

        public M_IrHwMcParam mIrHwMcParam; // Hull&White Mc Simulation

        public M_IrNotionalInfo mIrNotionalInfo; // 상품 명목 기본정보

        public M_IrCapFlexible mIrCapFlexible; // IR Cap/Floor 중도행사조건

        public M_IrCapFloorBarr mIrCapFloorBarr; // IR Cap/Floor Barrier 지급구조


        public M_IrCapFloorBarrFlHwMc() {
            m_iMsgNum = 4369;
            m_sMsgName = "M_IrCapFloorBarrFlHwMc";
        }

        public override void Load(CMsg p_pMsg) {
            // A null message returns at once and keeps the previous members.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            #region MEMBER
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // If GetMsgVal(4960) yields null, M_IrCapFlexible.Load returns at once. That leaves a
            // non-null object with both counts null, which ToMsg still writes under tag 4960.
            mIrCapFlexible = new M_IrCapFlexible();
            mIrCapFlexible.Load(p_pMsg.GetMsgVal(4960));
            mIrCapFloorBarr = new M_IrCapFloorBarr();
            mIrCapFloorBarr.Load(p_pMsg.GetMsgVal(4977));
            #endregion
        }

        public override CMsg ToMsg() {
            CMsg p_pMsg = new CMsg(m_iMsgNum);

            #region MEMBER
            // Null members are skipped. After a Load of a non-null message all five are set, so
            // all five tags are written.
            if (mIrEffSensMcParam != null) {
                p_pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }
            if (mIrHwMcParam != null) {
                p_pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            }
            if (mIrNotionalInfo != null) {
                p_pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            }
            if (mIrCapFlexible != null) {
                p_pMsg.SetValue(4960, mIrCapFlexible.ToMsg());
            }
            if (mIrCapFloorBarr != null) {
                p_pMsg.SetValue(4977, mIrCapFloorBarr.ToMsg());
            }
            #endregion

            return p_pMsg;
        }

        public override String ToString() {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);

            #region MEMBER
            DumpTag(builder, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(builder, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(builder, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(builder, "mIrCapFlexible", mIrCapFlexible);
            DumpTag(builder, "mIrCapFloorBarr", mIrCapFloorBarr);
            #endregion

            DumpEnd(builder);
            return builder.ToString();
        }
    } //end of class M_IrCapFloorBarrFlHwMc
}
