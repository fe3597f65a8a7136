/*
 * Carries the outputs of an IR cap/floor valuation, message number 4385: a price sub-message under
 * tag 4985 and an effective-sensitivity sub-message under tag 4988. Load replaces both on each
 * call, ToMsg writes whichever is non-null, and ToString dumps both.
 */
using System;
using System.Text;

namespace talvelio {
    public class M_IrCapFloorOut : CMsgBase {
        public M_IrCapFloorPrice mIrCapFloorPrice; // Ir Cap/Floor 가격정보

        public M_IrCapFloorEffSens mIrCapFloorEffSens; // Ir Cap/Floor Effective Sensitivity


        public M_IrCapFloorOut() {
            m_iMsgNum = 4385;
            m_sMsgName = "M_IrCapFloorOut";
        }

        public override void Load(CMsg p_pMsg) {
            // A null message returns before CheckMsgNum and keeps the previous price and
            // sensitivity objects.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            #region MEMBER
            mIrCapFloorPrice = new M_IrCapFloorPrice();
            mIrCapFloorPrice.Load(p_pMsg.GetMsgVal(4985));
            mIrCapFloorEffSens = new M_IrCapFloorEffSens();
            mIrCapFloorEffSens.Load(p_pMsg.GetMsgVal(4988));
            #endregion
        }

        public override CMsg ToMsg() {
            CMsg p_pMsg = new CMsg(m_iMsgNum);

            #region MEMBER
            // After a Load of a non-null message both members are set, so both tags are written.
            if (mIrCapFloorPrice != null) {
                p_pMsg.SetValue(4985, mIrCapFloorPrice.ToMsg());
            }
            if (mIrCapFloorEffSens != null) {
                p_pMsg.SetValue(4988, mIrCapFloorEffSens.ToMsg());
            }
            #endregion

            return p_pMsg;
        }

        public override String ToString() {
            StringBuilder builder = DumpBegin(m_iMsgNum, m_sMsgName);

            #region MEMBER
            DumpTag(builder, "mIrCapFloorPrice", mIrCapFloorPrice);
            DumpTag(builder, "mIrCapFloorEffSens", mIrCapFloorEffSens);
            #endregion

            DumpEnd(builder);
            return builder.ToString();
        }
    } //end of class M_IrCapFloorOut
}
