/*
 * Maps a message numbered 3987 to six typed fields held under block IDs 4599, 4624, 4658, 4665,
 * 4675 and 4700. Load checks the message number and then rebuilds each field from the sub-value
 * with its ID. ToMsg does the reverse for every non-null field, and ToString prints all six by
 * name. Keeping a field's ID identical in the three methods lets a Load followed by ToMsg write
 * back the same set of block IDs it read.
 */
using System.Text;

namespace talvelio {
    public class M_IrSwapMultiRAccrCpHwMc : CMsgBase {
        public M_IrEffSensMcParam mIrEffSensMcParam; // ブロックID = 4599
        public M_IrCancelable mIrCancelable; // ブロックID = 4624
        public M_IrHwMcParam mIrHwMcParam; // ブロックID = 4658
        public M_IrMultiAccrFixed mIrMultiAccrFixed; // ブロックID = 4665
        public M_IrNotionalInfo mIrNotionalInfo; // ブロックID = 4675
        public M_IrVanillaB mIrVanillaB; // ブロックID = 4700

        public M_IrSwapMultiRAccrCpHwMc() {
			m_iMsgNum = 3987;
            m_sMsgName = "M_IrSwapMultiRAccrCpHwMc";
        }

		public override void Load( CMsg p_pMsg ) {
			// On null nothing is checked or replaced.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            // 4665 is the one block here that none of the other messages in this namespace use.
            mIrMultiAccrFixed = new M_IrMultiAccrFixed();
            mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg() {
			CMsg Msg_ = new CMsg( m_iMsgNum );

            // Fields that are null, for example on a fresh instance, contribute no block, so a new
            // object converts to an empty 3987 message.
            if (mIrEffSensMcParam != null) {
                Msg_.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }

            if (mIrCancelable != null) {
                Msg_.SetValue(4624, mIrCancelable.ToMsg());
            }

            if (mIrHwMcParam != null) {
                Msg_.SetValue(4658, mIrHwMcParam.ToMsg());
            }

            if (mIrMultiAccrFixed != null) {
                Msg_.SetValue(4665, mIrMultiAccrFixed.ToMsg());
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
			// The text begins with 3987 and the name, then one tagged entry per field, and DumpEnd
			// closes it.
			StringBuilder sb_ = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

            CMsgBase.DumpTag(sb_, "mIrEffSensMcParam", mIrEffSensMcParam); // ブロックID = 4599
            CMsgBase.DumpTag(sb_, "mIrCancelable", mIrCancelable); // ブロックID = 4624
            CMsgBase.DumpTag(sb_, "mIrHwMcParam", mIrHwMcParam); // ブロックID = 4658
            CMsgBase.DumpTag(sb_, "mIrMultiAccrFixed", mIrMultiAccrFixed); // ブロックID = 4665
            CMsgBase.DumpTag(sb_, "mIrNotionalInfo", mIrNotionalInfo); // ブロックID = 4675
            CMsgBase.DumpTag(sb_, "mIrVanillaB", mIrVanillaB); // ブロックID = 4700


			CMsgBase.DumpEnd( sb_ );
			return sb_.ToString();
		}

    }
}
