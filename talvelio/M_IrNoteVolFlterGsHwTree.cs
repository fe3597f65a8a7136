/*
 * Holds message 3786 as five sub-messages and moves them between fields and a CMsg keyed by
 * integers. Load checks the message number and rebuilds every field from its key. ToMsg writes the
 * non-null fields back under the same keys onto a new 3786 message, and ToString dumps them all.
 * Apart from the number, it differs from M_IrNoteVolFlterGsHwMc only in its first two parameter
 * types, stored at keys 4600 and 4661.
 */
using System.Text;

namespace talvelio
{
	//M_IRNOTEVOLFLTERGSHWTREE
	public class M_IrNoteVolFlterGsHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerSwitching mIrTriggerSwitching;
		public M_IrVolatility mIrVolatility;

		public M_IrNoteVolFlterGsHwTree()
		{
			m_iMsgNum = 3786;
			m_sMsgName = "M_IrNoteVolFlterGsHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			// No field is cleared on null; a non-null message replaces all five fields even when
			// some keys are absent.
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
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
			// The keys written here must match those read in Load for a 3786 message to load back
			// into the same fields.
			if(mIrEffSensTreeParam != null) pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if(mIrHwTreeParam != null) pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if(mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(mIrTriggerSwitching != null) pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
			if(mIrVolatility != null) pMsg.SetValue(4704, mIrVolatility.ToMsg());
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder str = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(str, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag(str, "mIrHwTreeParam", mIrHwTreeParam);
			CMsgBase.DumpTag(str, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(str, "mIrTriggerSwitching", mIrTriggerSwitching);
			CMsgBase.DumpTag(str, "mIrVolatility", mIrVolatility);
			CMsgBase.DumpEnd(str);
			return str.ToString();
		}
	}
}
