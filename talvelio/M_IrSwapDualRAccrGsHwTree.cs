/*
 * Converts a message numbered 4028 to and from six sub-messages. Here the blocks are 4600 and 4661
 * rather than the 4599 and 4658 used by the neighbouring messages, along with 4635, 4675, 4697 and
 * 4700. Load gives each field a fresh object filled from its block, ToMsg writes back the fields
 * that are set, and ToString dumps them, so a changed ID must be changed in all three.
 */
using System.Text;

namespace talvelio {
    public class M_IrSwapDualRAccrGsHwTree : CMsgBase {
        public M_IrEffSensTreeParam mIrEffSensTreeParam; // ブロックID = 4600
        public M_IrDualAccrFixed mIrDualAccrFixed; // ブロックID = 4635
        public M_IrHwTreeParam mIrHwTreeParam; // ブロックID = 4661
        public M_IrNotionalInfo mIrNotionalInfo; // ブロックID = 4675
        public M_IrTriggerSwitching mIrTriggerSwitching; // ブロックID = 4697
        public M_IrVanillaB mIrVanillaB; // ブロックID = 4700

        public M_IrSwapDualRAccrGsHwTree() {
			m_iMsgNum = 4028;
            m_sMsgName = "M_IrSwapDualRAccrGsHwTree";
        }

		public override void Load( CMsg p_pMsg ) {
			// A null message returns before the number check, leaving every field as it was.
			if (p_pMsg == null) return;
			// Only after this check are the fields replaced, so a failed check cannot leave a
			// half-loaded object.
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            // This reads block 4600, not the 4599 block that the Mc-named messages in this
            // namespace read.
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

            mIrDualAccrFixed = new M_IrDualAccrFixed();
            mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));

            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrTriggerSwitching = new M_IrTriggerSwitching();
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg() {
			CMsg Msg_ = new CMsg( m_iMsgNum );

            // Skipping null fields lets a caller send a partial message: with only mIrNotionalInfo
            // and mIrVanillaB set, the result carries 4675 and 4700.
            if (mIrEffSensTreeParam != null) {
                Msg_.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            }

            if (mIrDualAccrFixed != null) {
                Msg_.SetValue(4635, mIrDualAccrFixed.ToMsg());
            }

            if (mIrHwTreeParam != null) {
                Msg_.SetValue(4661, mIrHwTreeParam.ToMsg());
            }

            if (mIrNotionalInfo != null) {
                Msg_.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            if (mIrTriggerSwitching != null) {
                Msg_.SetValue(4697, mIrTriggerSwitching.ToMsg());
            }

            if (mIrVanillaB != null) {
                Msg_.SetValue(4700, mIrVanillaB.ToMsg());
            }

			return Msg_;
		}

		public override string ToString() {
			StringBuilder sb_ = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

            CMsgBase.DumpTag(sb_, "mIrEffSensTreeParam", mIrEffSensTreeParam); // ブロックID = 4600
            CMsgBase.DumpTag(sb_, "mIrDualAccrFixed", mIrDualAccrFixed); // ブロックID = 4635
            CMsgBase.DumpTag(sb_, "mIrHwTreeParam", mIrHwTreeParam); // ブロックID = 4661
            CMsgBase.DumpTag(sb_, "mIrNotionalInfo", mIrNotionalInfo); // ブロックID = 4675
            CMsgBase.DumpTag(sb_, "mIrTriggerSwitching", mIrTriggerSwitching); // ブロックID = 4697
            CMsgBase.DumpTag(sb_, "mIrVanillaB", mIrVanillaB); // ブロックID = 4700


			CMsgBase.DumpEnd( sb_ );
			return sb_.ToString();
		}

    }
}
