/*
 * Converts a message numbered 4039 to and from six typed fields. It carries the same 4599, 4624,
 * 4658, 4675 and 4700 blocks as the 4046 message, but has 4638 where that message has 4632. Load
 * fills each field from its sub-value, ToMsg writes the set fields back under the same IDs, and
 * ToString prints them. Each block ID therefore appears once in every method.
 */
using System.Text;

namespace talvelio {
    public class M_IrSwapDualRAccrFlterCpHwMc : CMsgBase {
        public M_IrEffSensMcParam mIrEffSensMcParam; // ブロックID = 4599
        public M_IrCancelable mIrCancelable; // ブロックID = 4624
        public M_IrDualAccrFloater mIrDualAccrFloater; // ブロックID = 4638
        public M_IrHwMcParam mIrHwMcParam; // ブロックID = 4658
        public M_IrNotionalInfo mIrNotionalInfo; // ブロックID = 4675
        public M_IrVanillaB mIrVanillaB; // ブロックID = 4700

        public M_IrSwapDualRAccrFlterCpHwMc() {
			m_iMsgNum = 4039;
            m_sMsgName = "M_IrSwapDualRAccrFlterCpHwMc";
        }

		public override void Load( CMsg p_pMsg ) {
			// Returning here on null leaves the fields untouched; an object that is never loaded
			// keeps all six fields null.
			if (p_pMsg == null) return;
			// The number check comes first, so no field is overwritten before it runs.
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            // The child's Load is handed whatever GetMsgVal returns for 4638, and that child
            // decides how to treat an absent block.
            mIrDualAccrFloater = new M_IrDualAccrFloater();
            mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg() {
			CMsg Msg_ = new CMsg( m_iMsgNum );

            if (mIrEffSensMcParam != null) {
                Msg_.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }

            if (mIrCancelable != null) {
                Msg_.SetValue(4624, mIrCancelable.ToMsg());
            }

            // A null field is skipped, so the rebuilt message holds only the blocks that are set;
            // for example, with only mIrVanillaB set it holds just 4700.
            if (mIrDualAccrFloater != null) {
                Msg_.SetValue(4638, mIrDualAccrFloater.ToMsg());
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
			StringBuilder sb_ = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

            CMsgBase.DumpTag(sb_, "mIrEffSensMcParam", mIrEffSensMcParam); // ブロックID = 4599
            CMsgBase.DumpTag(sb_, "mIrCancelable", mIrCancelable); // ブロックID = 4624
            CMsgBase.DumpTag(sb_, "mIrDualAccrFloater", mIrDualAccrFloater); // ブロックID = 4638
            CMsgBase.DumpTag(sb_, "mIrHwMcParam", mIrHwMcParam); // ブロックID = 4658
            CMsgBase.DumpTag(sb_, "mIrNotionalInfo", mIrNotionalInfo); // ブロックID = 4675
            CMsgBase.DumpTag(sb_, "mIrVanillaB", mIrVanillaB); // ブロックID = 4700


			CMsgBase.DumpEnd( sb_ );
			return sb_.ToString();
		}

    }
}
