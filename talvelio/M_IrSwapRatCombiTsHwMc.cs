/*
 * Converts a message numbered 4067 to and from six sub-messages: 4599, 4658, 4675, 4678, 4694 and
 * 4700. It has no 4624 block and adds 4678 and 4694. Load checks the number and replaces every
 * field with a new object read from its block. ToMsg writes the non-null fields back under the
 * same IDs, and ToString dumps them in declaration order.
 */
using System.Text;

namespace talvelio {
    public class M_IrSwapRatCombiTsHwMc : CMsgBase {
        public M_IrEffSensMcParam mIrEffSensMcParam; // ブロックID = 4599
        public M_IrHwMcParam mIrHwMcParam; // ブロックID = 4658
        public M_IrNotionalInfo mIrNotionalInfo; // ブロックID = 4675
        public M_IrRatchetCombi mIrRatchetCombi; // ブロックID = 4678
        public M_IrTargetSwitching mIrTargetSwitching; // ブロックID = 4694
        public M_IrVanillaB mIrVanillaB; // ブロックID = 4700

        public M_IrSwapRatCombiTsHwMc() {
			m_iMsgNum = 4067;
            m_sMsgName = "M_IrSwapRatCombiTsHwMc";
        }

		public override void Load( CMsg p_pMsg ) {
			// A null message is ignored, and any fields loaded earlier remain.
			if (p_pMsg == null) return;
			// The check uses the 4067 set in the constructor, so the constructor must run before
			// Load.
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrRatchetCombi = new M_IrRatchetCombi();
            mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));

            // As with every field, this replaces the previous object, even when the block for 4694
            // may be absent from the input.
            mIrTargetSwitching = new M_IrTargetSwitching();
            mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg() {
			CMsg Msg_ = new CMsg( m_iMsgNum );

            // With all six fields set, the result holds six blocks; nulling mIrRatchetCombi leaves
            // five, without 4678.
            if (mIrEffSensMcParam != null) {
                Msg_.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }

            if (mIrHwMcParam != null) {
                Msg_.SetValue(4658, mIrHwMcParam.ToMsg());
            }

            if (mIrNotionalInfo != null) {
                Msg_.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            if (mIrRatchetCombi != null) {
                Msg_.SetValue(4678, mIrRatchetCombi.ToMsg());
            }

            if (mIrTargetSwitching != null) {
                Msg_.SetValue(4694, mIrTargetSwitching.ToMsg());
            }

            if (mIrVanillaB != null) {
                Msg_.SetValue(4700, mIrVanillaB.ToMsg());
            }

			return Msg_;
		}

		public override string ToString() {
			StringBuilder sb_ = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

            CMsgBase.DumpTag(sb_, "mIrEffSensMcParam", mIrEffSensMcParam); // ブロックID = 4599
            CMsgBase.DumpTag(sb_, "mIrHwMcParam", mIrHwMcParam); // ブロックID = 4658
            CMsgBase.DumpTag(sb_, "mIrNotionalInfo", mIrNotionalInfo); // ブロックID = 4675
            CMsgBase.DumpTag(sb_, "mIrRatchetCombi", mIrRatchetCombi); // ブロックID = 4678
            CMsgBase.DumpTag(sb_, "mIrTargetSwitching", mIrTargetSwitching); // ブロックID = 4694
            CMsgBase.DumpTag(sb_, "mIrVanillaB", mIrVanillaB); // ブロックID = 4700


			CMsgBase.DumpEnd( sb_ );
			return sb_.ToString();
		}

    }
}
