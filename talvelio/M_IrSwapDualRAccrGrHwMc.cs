/*
 * Maps a message numbered 4030 to six typed sub-messages: 4599, 4635, 4658, 4675, 4696 and 4700.
 * Unlike the 4039 and 4046 messages it has no 4624 block, and it adds 4696. Load replaces every
 * field from the matching sub-value once the message number has been checked. ToMsg rebuilds a
 * CMsg from the non-null fields, and ToString lists them in declaration order.
 */
using System.Text;

namespace talvelio {
    public class M_IrSwapDualRAccrGrHwMc : CMsgBase {
        public M_IrEffSensMcParam mIrEffSensMcParam; // ブロックID = 4599
        public M_IrDualAccrFixed mIrDualAccrFixed; // ブロックID = 4635
        public M_IrHwMcParam mIrHwMcParam; // ブロックID = 4658
        public M_IrNotionalInfo mIrNotionalInfo; // ブロックID = 4675
        public M_IrTriggerRedemption mIrTriggerRedemption; // ブロックID = 4696
        public M_IrVanillaB mIrVanillaB; // ブロックID = 4700

        public M_IrSwapDualRAccrGrHwMc() {
			m_iMsgNum = 4030;
            m_sMsgName = "M_IrSwapDualRAccrGrHwMc";
        }

		public override void Load( CMsg p_pMsg ) {
			// With a null message the method returns before the number check, and no field
			// changes.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            // Fields are created in ascending ID order, matching the order used in ToMsg and
            // ToString.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrDualAccrFixed = new M_IrDualAccrFixed();
            mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg() {
			CMsg Msg_ = new CMsg( m_iMsgNum );

            // Each field is written only when set; if mIrTriggerRedemption is null, the result has
            // five blocks and no 4696.
            if (mIrEffSensMcParam != null) {
                Msg_.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }

            if (mIrDualAccrFixed != null) {
                Msg_.SetValue(4635, mIrDualAccrFixed.ToMsg());
            }

            if (mIrHwMcParam != null) {
                Msg_.SetValue(4658, mIrHwMcParam.ToMsg());
            }

            if (mIrNotionalInfo != null) {
                Msg_.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            if (mIrTriggerRedemption != null) {
                Msg_.SetValue(4696, mIrTriggerRedemption.ToMsg());
            }

            if (mIrVanillaB != null) {
                Msg_.SetValue(4700, mIrVanillaB.ToMsg());
            }

			return Msg_;
		}

		public override string ToString() {
			// The dump lists all six fields by name in declaration order, each passed to DumpTag
			// as it stands, null or not.
			StringBuilder sb_ = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

            CMsgBase.DumpTag(sb_, "mIrEffSensMcParam", mIrEffSensMcParam); // ブロックID = 4599
            CMsgBase.DumpTag(sb_, "mIrDualAccrFixed", mIrDualAccrFixed); // ブロックID = 4635
            CMsgBase.DumpTag(sb_, "mIrHwMcParam", mIrHwMcParam); // ブロックID = 4658
            CMsgBase.DumpTag(sb_, "mIrNotionalInfo", mIrNotionalInfo); // ブロックID = 4675
            CMsgBase.DumpTag(sb_, "mIrTriggerRedemption", mIrTriggerRedemption); // ブロックID = 4696
            CMsgBase.DumpTag(sb_, "mIrVanillaB", mIrVanillaB); // ブロックID = 4700


			CMsgBase.DumpEnd( sb_ );
			return sb_.ToString();
		}

    }
}
