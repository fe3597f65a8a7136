/*
 * Groups the inputs of an IR cap/floor valuation with a digital payoff under message number 4373.
 * Each of its five members is a sub-message under its own tag. Load rebuilds all five, ToMsg
 * writes back those that are non-null under the same tags, and ToString dumps them. It uses the
 * same four tags for simulation, model, notional and exercise data as the barrier and plain
 * cap/floor classes, and only the payoff tag 4978 sets it apart.
 */
using System;
using System.Text;

namespace talvelio {
    public class M_IrCapFloorDigitalFlHwMc : CMsgBase {
        public M_IrEffSensMcParam mIrEffSensMcParam; // Mc Simulation 일반

        public M_IrHwMcParam mIrHwMcParam; // Hull&White Mc Simulation

        public M_IrNotionalInfo mIrNotionalInfo; // 상품 명목 기본정보

        public M_IrCapFlexible mIrCapFlexible; // IR Cap/Floor 중도행사조건

        public M_IrCapFloorDigital mIrCapFloorDigital; // IR Cap/Floor Digital 지급구조


        public M_IrCapFloorDigitalFlHwMc() {
            m_iMsgNum = 4373;
            m_sMsgName = "M_IrCapFloorDigitalFlHwMc";
        }

        public override void Load(CMsg p_pMsg) {
            // A null message returns before CheckMsgNum, so all five members keep their previous
            // objects.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            #region MEMBER
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // As in the barrier class, a null result from GetMsgVal(4960) still leaves a non-null
            // M_IrCapFlexible whose counts are null, and it is written back by ToMsg.
            mIrCapFlexible = new M_IrCapFlexible();
            mIrCapFlexible.Load(p_pMsg.GetMsgVal(4960));
            mIrCapFloorDigital = new M_IrCapFloorDigital();
            mIrCapFloorDigital.Load(p_pMsg.GetMsgVal(4978));
            #endregion
        }

        public override CMsg ToMsg() {
            CMsg p_pMsg = new CMsg(m_iMsgNum);

            #region MEMBER
            // Members left null, such as on an object never loaded, are simply not written. After
            // a Load none of the five is null.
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
            if (mIrCapFloorDigital != null) {
                p_pMsg.SetValue(4978, mIrCapFloorDigital.ToMsg());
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
            DumpTag(builder, "mIrCapFloorDigital", mIrCapFloorDigital);
            #endregion

            DumpEnd(builder);
            return builder.ToString();
        }
    } //end of class M_IrCapFloorDigitalFlHwMc
}
