/*
 * Groups the inputs of a plain IR cap/floor valuation under message number 4390. It has five
 * sub-messages: simulation settings, model parameters, notional data, exercise conditions and the
 * cap/floor payoff under tag 4975. Load replaces each member with a fresh object, ToMsg writes the
 * non-null ones back under matching tags, and ToString dumps them. The member layout and the first
 * four tags are the same as in the barrier and digital classes.
 */
using System;
using System.Text;

namespace talvelio {
    public class M_IrCapFloorFlHwMc : CMsgBase {
        public M_IrEffSensMcParam mIrEffSensMcParam; // Mc Simulation 일반

        public M_IrHwMcParam mIrHwMcParam; // Hull&White Mc Simulation

        public M_IrNotionalInfo mIrNotionalInfo; // 상품 명목 기본정보

        public M_IrCapFlexible mIrCapFlexible; // IR Cap/Floor 중도행사조건

        public M_IrCapFloor mIrCapFloor; // IR Cap/Floor 지급구조


        public M_IrCapFloorFlHwMc() {
            m_iMsgNum = 4390;
            m_sMsgName = "M_IrCapFloorFlHwMc";
        }

        public override void Load(CMsg p_pMsg) {
            // A null message leaves the current members untouched.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            #region MEMBER
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // The exercise conditions load through M_IrCapFlexible.Load, which returns at once on
            // a null message. If GetMsgVal(4960) yields null, the member is still created but both
            // of its counts stay null.
            mIrCapFlexible = new M_IrCapFlexible();
            mIrCapFlexible.Load(p_pMsg.GetMsgVal(4960));
            mIrCapFloor = new M_IrCapFloor();
            mIrCapFloor.Load(p_pMsg.GetMsgVal(4975));
            #endregion
        }

        public override CMsg ToMsg() {
            CMsg p_pMsg = new CMsg(m_iMsgNum);

            #region MEMBER
            // Each member is written only when non-null, under the same tag Load reads it from.
            // After a Load of a non-null message, all five are written.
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
            if (mIrCapFloor != null) {
                p_pMsg.SetValue(4975, mIrCapFloor.ToMsg());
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
            DumpTag(builder, "mIrCapFloor", mIrCapFloor);
            #endregion

            DumpEnd(builder);
            return builder.ToString();
        }
    } //end of class M_IrCapFloorFlHwMc
}
