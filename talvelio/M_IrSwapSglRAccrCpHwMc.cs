/*
 * Maps a message numbered 3998 to six typed fields: 4599, 4624, 4658, 4675, 4685 and 4700. Apart
 * from 4685, these are the same blocks as the 3987 message, which has 4665 in its place. Load
 * fills each field from the sub-value with its ID after the number check. ToMsg builds a new CMsg
 * from the set fields, and ToString lists them, with a field's ID shared by all three methods.
 */
using System.Text;

namespace talvelio {
    public class M_IrSwapSglRAccrCpHwMc : CMsgBase {
        public M_IrEffSensMcParam mIrEffSensMcParam; // ブロックID = 4599
        public M_IrCancelable mIrCancelable; // ブロックID = 4624
        public M_IrHwMcParam mIrHwMcParam; // ブロックID = 4658
        public M_IrNotionalInfo mIrNotionalInfo; // ブロックID = 4675
        public M_IrSingleAccrFixed mIrSingleAccrFixed; // ブロックID = 4685
        public M_IrVanillaB mIrVanillaB; // ブロックID = 4700

        public M_IrSwapSglRAccrCpHwMc() {
			m_iMsgNum = 3998;
            m_sMsgName = "M_IrSwapSglRAccrCpHwMc";
        }

		public override void Load( CMsg p_pMsg ) {
			// Returning on null leaves the object unchanged; no exception is raised here for a
			// missing message.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrCancelable = new M_IrCancelable();
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            // The child is built first and then loaded, so the field holds a non-null object once
            // this line runs, whatever the block contained.
            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg() {
			CMsg Msg_ = new CMsg( m_iMsgNum );

            // For example, after a Load followed by setting mIrCancelable to null, ToMsg writes
            // 4599, 4658, 4675, 4685 and 4700 only.
            if (mIrEffSensMcParam != null) {
                Msg_.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }

            if (mIrCancelable != null) {
                Msg_.SetValue(4624, mIrCancelable.ToMsg());
            }

            if (mIrHwMcParam != null) {
                Msg_.SetValue(4658, mIrHwMcParam.ToMsg());
            }

            if (mIrNotionalInfo != null) {
                Msg_.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            if (mIrSingleAccrFixed != null) {
                Msg_.SetValue(4685, mIrSingleAccrFixed.ToMsg());
            }

            if (mIrVanillaB != null) {
                Msg_.SetValue(4700, mIrVanillaB.ToMsg());
            }

			return Msg_;
		}

		public override string ToString() {
			// Each DumpTag call passes the field's own name as text, so renaming a field does not
			// change its label unless that string is changed too.
			StringBuilder sb_ = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

            CMsgBase.DumpTag(sb_, "mIrEffSensMcParam", mIrEffSensMcParam); // ブロックID = 4599
            CMsgBase.DumpTag(sb_, "mIrCancelable", mIrCancelable); // ブロックID = 4624
            CMsgBase.DumpTag(sb_, "mIrHwMcParam", mIrHwMcParam); // ブロックID = 4658
            CMsgBase.DumpTag(sb_, "mIrNotionalInfo", mIrNotionalInfo); // ブロックID = 4675
            CMsgBase.DumpTag(sb_, "mIrSingleAccrFixed", mIrSingleAccrFixed); // ブロックID = 4685
            CMsgBase.DumpTag(sb_, "mIrVanillaB", mIrVanillaB); // ブロックID = 4700


			CMsgBase.DumpEnd( sb_ );
			return sb_.ToString();
		}

    }
}
