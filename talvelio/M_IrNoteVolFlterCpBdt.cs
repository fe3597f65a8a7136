/*
 * Stores message 3782 as five sub-messages. Load checks the number and rebuilds each field from
 * its key. ToMsg writes the non-null fields back under those keys onto a new 3782 message, and
 * ToString dumps all fields by name. The same five keys appear in the same ascending order in each
 * method, so a field and its key must be edited together in all three.
 */
using System.Text;

namespace talvelio
{
	//M_IRNOTEVOLFLTERCPBDT
	public class M_IrNoteVolFlterCpBdt : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		/// <summary>
		/// Key 4623 is used by no other composite in this document.
		/// </summary>
		public M_IrBdtParam mIrBdtParam;
		public M_IrCancelable mIrCancelable;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVolatility mIrVolatility;

		public M_IrNoteVolFlterCpBdt()
		{
			m_iMsgNum = 3782;
			m_sMsgName = "M_IrNoteVolFlterCpBdt";
		}

		public override void Load(CMsg p_pMsg)
		{
			// Returning early on null keeps the previous field values instead of resetting them.
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrBdtParam = new M_IrBdtParam();
			mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVolatility = new M_IrVolatility();
			mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			if(mIrEffSensTreeParam != null) pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if(mIrBdtParam != null) pMsg.SetValue(4623, mIrBdtParam.ToMsg());
			if(mIrCancelable != null) pMsg.SetValue(4624, mIrCancelable.ToMsg());
			if(mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(mIrVolatility != null) pMsg.SetValue(4704, mIrVolatility.ToMsg());
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder str = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(str, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag(str, "mIrBdtParam", mIrBdtParam);
			CMsgBase.DumpTag(str, "mIrCancelable", mIrCancelable);
			CMsgBase.DumpTag(str, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(str, "mIrVolatility", mIrVolatility);
			CMsgBase.DumpEnd(str);
			return str.ToString();
		}
	}
}
