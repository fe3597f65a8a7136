/*
 * Converts a message numbered 4136 to and from two sub-messages. One is under 4772, the same block
 * ID the 4130 message in this namespace uses; the other is under 4798. Load reads them, ToMsg
 * writes them back and ToString prints them, and a field's ID must agree across the three.
 */
using System.Text;

namespace talvelio {
    public class M_EqSwapStarBarrCancel : CMsgBase {
        public M_IrNoteVanilla mIrNoteVanilla; // ブロックID = 4772
        public M_StarBarrCancel mStarBarrCancel; // ブロックID = 4798

        public M_EqSwapStarBarrCancel() {
			m_iMsgNum = 4136;
            m_sMsgName = "M_EqSwapStarBarrCancel";
        }

		public override void Load( CMsg p_pMsg ) {
			if (p_pMsg == null) return;
			// Runs before any field is replaced, checking this type's 4136 against the number the
			// incoming message reports for itself.
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));

            mStarBarrCancel = new M_StarBarrCancel();
            mStarBarrCancel.Load(p_pMsg.GetMsgVal(4798));
		}

		public override CMsg ToMsg() {
			CMsg Msg_ = new CMsg( m_iMsgNum );

            if (mIrNoteVanilla != null) {
                Msg_.SetValue(4772, mIrNoteVanilla.ToMsg());
            }

            if (mStarBarrCancel != null) {
                Msg_.SetValue(4798, mStarBarrCancel.ToMsg());
            }

			return Msg_;
		}

		public override string ToString() {
			StringBuilder sb_ = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

            CMsgBase.DumpTag(sb_, "mIrNoteVanilla", mIrNoteVanilla); // ブロックID = 4772
            CMsgBase.DumpTag(sb_, "mStarBarrCancel", mStarBarrCancel); // ブロックID = 4798


			CMsgBase.DumpEnd( sb_ );
			return sb_.ToString();
		}

    }
}
