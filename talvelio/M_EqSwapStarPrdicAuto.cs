/*
 * Converts message number 4317 to and from a CMsg as two nested blocks under tags 4772 and 4939.
 * Load rebuilds both children, ToMsg writes back only the children that are non-null, and ToString
 * dumps both by field name.
 */
using System;
using System.Text;

namespace talvelio {
	public class M_EqSwapStarPrdicAuto : CMsgBase
	{
		public M_IrNoteVanilla mIrNoteVanilla;
		public M_StarPrdicAuto mStarPrdicAuto;

		public M_EqSwapStarPrdicAuto(){
			m_iMsgNum = 4317;
			m_sMsgName = "M_EqSwapStarPrdicAuto";
		}

		public override void Load(CMsg p_pMsg){
			if(p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each child is recreated on every load, so earlier contents are dropped even when its
			// tag is absent; what the new child then holds depends on its own Load of whatever
			// GetMsgVal returns.
			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
			mStarPrdicAuto = new M_StarPrdicAuto();
			mStarPrdicAuto.Load(p_pMsg.GetMsgVal(4939));

		}

		public override CMsg ToMsg() {
			CMsg v_msg = new CMsg(m_iMsgNum);

			if(mIrNoteVanilla != null){
				v_msg.SetValue(4772, mIrNoteVanilla.ToMsg());
			}
			if(mStarPrdicAuto != null){
				v_msg.SetValue(4939, mStarPrdicAuto.ToMsg());
			}

			return v_msg;
		}

		public override String ToString(){
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(sb, "mIrNoteVanilla", mIrNoteVanilla);
			DumpTag(sb, "mStarPrdicAuto", mStarPrdicAuto);

			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
