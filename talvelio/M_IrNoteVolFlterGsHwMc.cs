/*
 * Models message 3791 as five sub-messages and copies them between fields and a keyed CMsg. Load
 * checks the number, then creates and loads each field from its key, dropping any object the field
 * held before. ToMsg creates a 3791 message and adds each non-null field, and ToString lists all
 * five by name. It shares keys 4675, 4697 and 4704 with M_IrNoteVolFlterGsHwTree and differs in
 * using 4599 and 4658 where that class uses 4600 and 4661.
 */
using System.Text;

namespace talvelio
{
	//M_IRNOTEVOLFLTERGSHWMC
	public class M_IrNoteVolFlterGsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerSwitching mIrTriggerSwitching;
		public M_IrVolatility mIrVolatility;

		public M_IrNoteVolFlterGsHwMc()
		{
			m_iMsgNum = 3791;
			m_sMsgName = "M_IrNoteVolFlterGsHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTriggerSwitching = new M_IrTriggerSwitching();
			mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
			mIrVolatility = new M_IrVolatility();
			mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			if(mIrEffSensMcParam != null) pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if(mIrHwMcParam != null) pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if(mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(mIrTriggerSwitching != null) pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
			// If mIrVolatility is null, the result has no value under 4704, and a later Load of
			// that message hands the field whatever GetMsgVal gives for a missing key.
			if(mIrVolatility != null) pMsg.SetValue(4704, mIrVolatility.ToMsg());
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder str = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(str, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(str, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(str, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(str, "mIrTriggerSwitching", mIrTriggerSwitching);
			CMsgBase.DumpTag(str, "mIrVolatility", mIrVolatility);
			CMsgBase.DumpEnd(str);
			return str.ToString();
		}
	}
}
