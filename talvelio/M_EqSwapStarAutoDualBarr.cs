/*
 * Converts a message numbered 4130 to and from two typed sub-messages, stored under block IDs 4772
 * and 4792. Load fills both fields from an incoming CMsg, ToMsg builds a CMsg back from them, and
 * ToString dumps them as text. A field's block ID has to be the same in all three methods.
 */
using System.Text;

namespace talvelio {
    public class M_EqSwapStarAutoDualBarr : CMsgBase {
        public M_IrNoteVanilla mIrNoteVanilla; // ブロックID = 4772
        public M_StarAutoDualBarr mStarAutoDualBarr; // ブロックID = 4792

        public M_EqSwapStarAutoDualBarr() {
			m_iMsgNum = 4130;
            m_sMsgName = "M_EqSwapStarAutoDualBarr";
        }

		public override void Load( CMsg p_pMsg ) {
			// A null message returns early and leaves both fields as they were.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));

            mStarAutoDualBarr = new M_StarAutoDualBarr();
            mStarAutoDualBarr.Load(p_pMsg.GetMsgVal(4792));
		}

		public override CMsg ToMsg() {
			CMsg Msg_ = new CMsg( m_iMsgNum );

            // A null field is left out, so an object that was never loaded yields a message
            // carrying only the number 4130.
            if (mIrNoteVanilla != null) {
                Msg_.SetValue(4772, mIrNoteVanilla.ToMsg());
            }

            if (mStarAutoDualBarr != null) {
                Msg_.SetValue(4792, mStarAutoDualBarr.ToMsg());
            }

			return Msg_;
		}

		public override string ToString() {
			StringBuilder sb_ = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

            CMsgBase.DumpTag(sb_, "mIrNoteVanilla", mIrNoteVanilla); // ブロックID = 4772
            CMsgBase.DumpTag(sb_, "mStarAutoDualBarr", mStarAutoDualBarr); // ブロックID = 4792


			CMsgBase.DumpEnd( sb_ );
			return sb_.ToString();
		}

    }
}
