/*
 * Maps a message numbered 4046 to six typed sub-messages, each kept in a public field under its
 * own block ID from 4599 to 4700. Load builds a new object for each field and hands it the
 * matching sub-value. ToMsg assembles a fresh CMsg from whichever fields are set. ToString dumps
 * the fields in the same order. A new field needs its one block ID added to all three methods.
 */
using System.Text;

namespace talvelio {
    public class M_IrSwapDualRAccrAvgFlterCpHwMc : CMsgBase {
        public M_IrEffSensMcParam mIrEffSensMcParam; // ブロックID = 4599
        public M_IrCancelable mIrCancelable; // ブロックID = 4624
        public M_IrDualAccrAvg mIrDualAccrAvg; // ブロックID = 4632
        public M_IrHwMcParam mIrHwMcParam; // ブロックID = 4658
        public M_IrNotionalInfo mIrNotionalInfo; // ブロックID = 4675
        public M_IrVanillaB mIrVanillaB; // ブロックID = 4700

        public M_IrSwapDualRAccrAvgFlterCpHwMc() {
			m_iMsgNum = 4046;
            m_sMsgName = "M_IrSwapDualRAccrAvgFlterCpHwMc";
        }

		public override void Load( CMsg p_pMsg ) {
			// On a null message nothing is replaced, so the fields from an earlier Load stay in
			// place.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            // Each field gets a new object, so any reference a caller kept to an earlier child is
            // no longer the one this object uses.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            mIrDualAccrAvg = new M_IrDualAccrAvg();
            mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg() {
			CMsg Msg_ = new CMsg( m_iMsgNum );

            // Only non-null fields are written. After a Load with a non-null message every field
            // is set, so all six IDs appear unless a caller has nulled one.
            if (mIrEffSensMcParam != null) {
                Msg_.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }

            if (mIrCancelable != null) {
                Msg_.SetValue(4624, mIrCancelable.ToMsg());
            }

            if (mIrDualAccrAvg != null) {
                Msg_.SetValue(4632, mIrDualAccrAvg.ToMsg());
            }

            if (mIrHwMcParam != null) {
                Msg_.SetValue(4658, mIrHwMcParam.ToMsg());
            }

            if (mIrNotionalInfo != null) {
                Msg_.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            if (mIrVanillaB != null) {
                Msg_.SetValue(4700, mIrVanillaB.ToMsg());
            }

			return Msg_;
		}

		public override string ToString() {
			// DumpBegin opens the text with 4046 and the name, and DumpTag then adds one entry per
			// field.
			StringBuilder sb_ = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

            CMsgBase.DumpTag(sb_, "mIrEffSensMcParam", mIrEffSensMcParam); // ブロックID = 4599
            CMsgBase.DumpTag(sb_, "mIrCancelable", mIrCancelable); // ブロックID = 4624
            CMsgBase.DumpTag(sb_, "mIrDualAccrAvg", mIrDualAccrAvg); // ブロックID = 4632
            CMsgBase.DumpTag(sb_, "mIrHwMcParam", mIrHwMcParam); // ブロックID = 4658
            CMsgBase.DumpTag(sb_, "mIrNotionalInfo", mIrNotionalInfo); // ブロックID = 4675
            CMsgBase.DumpTag(sb_, "mIrVanillaB", mIrVanillaB); // ブロックID = 4700


			CMsgBase.DumpEnd( sb_ );
			return sb_.ToString();
		}

    }
}
