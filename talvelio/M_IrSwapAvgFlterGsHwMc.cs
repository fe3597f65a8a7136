/*
 * Converts message number 3922 to and from six typed sub-messages held in public fields. Load
 * reads each from the incoming CMsg by a fixed tag, ToMsg writes the non-null ones back under the
 * same tags, and ToString lists all six in declaration order through the CMsgBase dump helpers.
 * The tag for each field must stay the same in Load and ToMsg, or a message built here would not
 * load back into the same fields.
 */
namespace talvelio {
using System.Text;

public class M_IrSwapAvgFlterGsHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrAvg mIrAvg;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrTriggerSwitching mIrTriggerSwitching;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapAvgFlterGsHwMc()
	{
		m_iMsgNum = 3922;
		m_sMsgName = "M_IrSwapAvgFlterGsHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		if (p_pMsg == null) {
			return;
		}
		CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		// Tags read here run 4599, 4617, 4658, 4675, 4697, 4700, and ToMsg uses the same tag for
		// each field.
		mIrEffSensMcParam = new M_IrEffSensMcParam();
		mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

		mIrAvg = new M_IrAvg();
		mIrAvg.Load(p_pMsg.GetMsgVal(4617));

		mIrHwMcParam = new M_IrHwMcParam();
		mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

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
		// The new message carries 3922, the same number Load passes to CheckMsgNum.
		pMsg = new CMsg(m_iMsgNum);

		if (mIrEffSensMcParam != null) {
			pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
		}

		if (mIrAvg != null) {
			pMsg.SetValue(4617, mIrAvg.ToMsg());
		}

		if (mIrHwMcParam != null) {
			pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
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

		DumpTag(pOut, "mIrEffSensMcParam", mIrEffSensMcParam);

		DumpTag(pOut, "mIrAvg", mIrAvg);

		DumpTag(pOut, "mIrHwMcParam", mIrHwMcParam);

		DumpTag(pOut, "mIrNotionalInfo", mIrNotionalInfo);

		DumpTag(pOut, "mIrTriggerSwitching", mIrTriggerSwitching);

		DumpTag(pOut, "mIrVanillaB", mIrVanillaB);
		DumpEnd(pOut);
		return pOut.ToString();
	}
}
}
