/*
 * Pairs an M_IrNoteVanilla part under tag 4772 with an M_EqPrdicDisp part under tag 5046 as
 * message 4419, and converts it to and from a CMsg; Load, ToMsg and ToString handle the two parts
 * in the same order.
 */
using System.Windows;
using System.Text;

namespace talvelio
{
    public class M_EqSwapPrdicDisp : CMsgBase
    {
        public M_IrNoteVanilla mIrNoteVanilla;
        public M_EqPrdicDisp mEqPrdicDisp;
        public M_EqSwapPrdicDisp()
        {
            m_iMsgNum = 4419;
            m_sMsgName = "M_EqSwapPrdicDisp";
        }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Both parts are replaced by new instances on each non-null Load, so references held
			// from an earlier Load no longer follow this object.
			mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mEqPrdicDisp = new M_EqPrdicDisp();
            mEqPrdicDisp.Load(p_pMsg.GetMsgVal(5046));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg;
            pMsg = new CMsg(m_iMsgNum);
            // A null part writes no tag.
            if(this.mIrNoteVanilla != null)
            {
                pMsg.SetValue(4772, this.mIrNoteVanilla.ToMsg());
            }
            if(this.mEqPrdicDisp != null)
            {
                pMsg.SetValue(5046, this.mEqPrdicDisp.ToMsg());
            }
            return pMsg;
        }

		public override string ToString()
		{
			StringBuilder s;
			s = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(s, "mIrNoteVanilla", this.mIrNoteVanilla);
			DumpTag(s, "mEqPrdicDisp", this.mEqPrdicDisp);
			DumpEnd(s);
			return s.ToString();
		}
    }
}
