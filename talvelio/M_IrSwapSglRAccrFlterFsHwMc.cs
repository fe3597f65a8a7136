/*
 * Converts a message numbered 4013 to and from six sub-messages: 4599, 4648, 4658, 4675, 4688 and
 * 4700. Load checks the message number, then gives every field a new object filled from its block.
 * ToMsg writes back only the fields that are set, and ToString dumps all six. Because the three
 * methods repeat each ID by hand, changing one block means editing it in every method.
 */
using System.Text;

namespace talvelio {
    public class M_IrSwapSglRAccrFlterFsHwMc : CMsgBase {
        public M_IrEffSensMcParam mIrEffSensMcParam; // ブロックID = 4599
        public M_IrFlipSwitching mIrFlipSwitching; // ブロックID = 4648
        public M_IrHwMcParam mIrHwMcParam; // ブロックID = 4658
        public M_IrNotionalInfo mIrNotionalInfo; // ブロックID = 4675
        public M_IrSingleAccrFloater mIrSingleAccrFloater; // ブロックID = 4688
        public M_IrVanillaB mIrVanillaB; // ブロックID = 4700

        public M_IrSwapSglRAccrFlterFsHwMc() {
			m_iMsgNum = 4013;
            m_sMsgName = "M_IrSwapSglRAccrFlterFsHwMc";
        }

		public override void Load( CMsg p_pMsg ) {
			// Nothing changes on a null message, including fields set by a caller before this
			// call.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum( m_iMsgNum, p_pMsg.GetSelfNum() );

            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            // 4648 and 4688 are the blocks this message carries that the 3998 message does not, in
            // place of 4624 and 4685.
            mIrFlipSwitching = new M_IrFlipSwitching();
            mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrSingleAccrFloater = new M_IrSingleAccrFloater();
            mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));

            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg() {
			CMsg Msg_ = new CMsg( m_iMsgNum );

            // A field left null is left out; a fresh instance with only mIrFlipSwitching set gives
            // a 4013 message holding just 4648.
            if (mIrEffSensMcParam != null) {
                Msg_.SetValue(4599, mIrEffSensMcParam.ToMsg());
            }

            if (mIrFlipSwitching != null) {
                Msg_.SetValue(4648, mIrFlipSwitching.ToMsg());
            }

            if (mIrHwMcParam != null) {
                Msg_.SetValue(4658, mIrHwMcParam.ToMsg());
            }

            if (mIrNotionalInfo != null) {
                Msg_.SetValue(4675, mIrNotionalInfo.ToMsg());
            }

            if (mIrSingleAccrFloater != null) {
                Msg_.SetValue(4688, mIrSingleAccrFloater.ToMsg());
            }

            if (mIrVanillaB != null) {
                Msg_.SetValue(4700, mIrVanillaB.ToMsg());
            }

			return Msg_;
		}

		public override string ToString() {
			// The dump has the number and name first, six tagged fields in declaration order, and
			// DumpEnd last.
			StringBuilder sb_ = CMsgBase.DumpBegin( m_iMsgNum, m_sMsgName );

            CMsgBase.DumpTag(sb_, "mIrEffSensMcParam", mIrEffSensMcParam); // ブロックID = 4599
            CMsgBase.DumpTag(sb_, "mIrFlipSwitching", mIrFlipSwitching); // ブロックID = 4648
            CMsgBase.DumpTag(sb_, "mIrHwMcParam", mIrHwMcParam); // ブロックID = 4658
            CMsgBase.DumpTag(sb_, "mIrNotionalInfo", mIrNotionalInfo); // ブロックID = 4675
            CMsgBase.DumpTag(sb_, "mIrSingleAccrFloater", mIrSingleAccrFloater); // ブロックID = 4688
            CMsgBase.DumpTag(sb_, "mIrVanillaB", mIrVanillaB); // ブロックID = 4700


			CMsgBase.DumpEnd( sb_ );
			return sb_.ToString();
		}

    }
}
