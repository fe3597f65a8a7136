/*
 * Represents message 3828 as five sub-messages and translates them to and from a keyed CMsg. Load
 * checks that the incoming number is 3828, then replaces each field with a new object loaded from
 * its key. ToMsg creates a 3828 message and sets one value per non-null field, and ToString writes
 * a dump of all five fields. Both directions use keys 4600, 4624, 4661, 4675 and 4688, which must
 * stay paired with their fields.
 */
using System.Text;

namespace talvelio
{
	//M_IRNOTESGLRACCRFLTERCPHWTREE
	public class M_IrNoteSglRAccrFlterCpHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		/// <summary>
		/// Key 4624 is also used for this type in M_IrNoteVolFlterCpBdt.
		/// </summary>
		public M_IrCancelable mIrCancelable;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrSingleAccrFloater mIrSingleAccrFloater;

		public M_IrNoteSglRAccrFlterCpHwTree()
		{
			m_iMsgNum = 3828;
			m_sMsgName = "M_IrNoteSglRAccrFlterCpHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrSingleAccrFloater = new M_IrSingleAccrFloater();
			mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			if(mIrEffSensTreeParam != null) pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if(mIrCancelable != null) pMsg.SetValue(4624, mIrCancelable.ToMsg());
			if(mIrHwTreeParam != null) pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if(mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			// Because each field has its own null check, clearing a field before ToMsg simply
			// drops its key from the result.
			if(mIrSingleAccrFloater != null) pMsg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder str = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(str, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag(str, "mIrCancelable", mIrCancelable);
			CMsgBase.DumpTag(str, "mIrHwTreeParam", mIrHwTreeParam);
			CMsgBase.DumpTag(str, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(str, "mIrSingleAccrFloater", mIrSingleAccrFloater);
			CMsgBase.DumpEnd(str);
			return str.ToString();
		}
	}
}
