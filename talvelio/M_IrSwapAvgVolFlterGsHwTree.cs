/*
 * Converts message number 3976 to and from six typed sub-messages held in public fields. Load
 * reads each from the incoming CMsg under a fixed tag, ToMsg writes the non-null ones back under
 * those tags, and ToString dumps them through the CMsgBase helpers. The two parameter sub-messages
 * are the Tree variants, read and written under tags 4600 and 4661 rather than the 4599 and 4658
 * that the Mc variants use elsewhere in this namespace.
 */
namespace talvelio {
using System.Text;

public class M_IrSwapAvgVolFlterGsHwTree : CMsgBase
{
	public M_IrEffSensTreeParam mIrEffSensTreeParam;
	public M_IrAvgVolatility mIrAvgVolatility;
	public M_IrHwTreeParam mIrHwTreeParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrTriggerSwitching mIrTriggerSwitching;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapAvgVolFlterGsHwTree()
	{
		m_iMsgNum = 3976;
		m_sMsgName = "M_IrSwapAvgVolFlterGsHwTree";
	}

	public override void Load(CMsg p_pMsg)
	{
		if (p_pMsg == null) {
			return;
		}
		// The check comes before any field is replaced, and it compares this instance's own number
		// 3976 with the incoming one.
		CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		mIrEffSensTreeParam = new M_IrEffSensTreeParam();
		mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

		mIrAvgVolatility = new M_IrAvgVolatility();
		mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));

		mIrHwTreeParam = new M_IrHwTreeParam();
		mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

		mIrNotionalInfo = new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		mIrTriggerSwitching = new M_IrTriggerSwitching();
		mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));

		mIrVanillaB = new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg;
		// Only the tags of non-null fields are set on the new message.
		pMsg = new CMsg(m_iMsgNum);

		if (mIrEffSensTreeParam != null) {
			pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
		}

		if (mIrAvgVolatility != null) {
			pMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
		}

		if (mIrHwTreeParam != null) {
			pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
		}

		if (mIrNotionalInfo != null) {
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
		}

		if (mIrTriggerSwitching != null) {
			pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
		}

		if (mIrVanillaB != null) {
			pMsg.SetValue(4700, mIrVanillaB.ToMsg());
		}
		return pMsg;
	}

	public override string ToString()
	{
		StringBuilder pOut;
		pOut = DumpBegin(m_iMsgNum, m_sMsgName);

		DumpTag(pOut, "mIrEffSensTreeParam", mIrEffSensTreeParam);

		DumpTag(pOut, "mIrAvgVolatility", mIrAvgVolatility);

		DumpTag(pOut, "mIrHwTreeParam", mIrHwTreeParam);

		DumpTag(pOut, "mIrNotionalInfo", mIrNotionalInfo);

		DumpTag(pOut, "mIrTriggerSwitching", mIrTriggerSwitching);

		DumpTag(pOut, "mIrVanillaB", mIrVanillaB);
		DumpEnd(pOut);
		return pOut.ToString();
	}
}
}
