/*
 * Converts message number 3911 to and from six typed sub-messages held in public fields. Load
 * reads each from the incoming CMsg under a fixed tag, ToMsg writes the non-null ones back under
 * the same tags, and ToString dumps all six by field name. Its parameter sub-messages are the Mc
 * variants under tags 4599 and 4658.
 */
namespace talvelio {
using System.Text;

public class M_IrSwapFlterTsHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrFloater mIrFloater;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrTargetSwitching mIrTargetSwitching;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapFlterTsHwMc()
	{
		m_iMsgNum = 3911;
		m_sMsgName = "M_IrSwapFlterTsHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		// On null input Load returns before the number check and leaves every field unchanged.
		if (p_pMsg == null) {
			return;
		}
		CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		// The six tags read here (4599, 4649, 4658, 4675, 4694 and 4700) are the ones ToMsg
		// writes, so a loaded instance converts back with all six present.
		mIrEffSensMcParam = new M_IrEffSensMcParam();
		mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

		mIrFloater = new M_IrFloater();
		mIrFloater.Load(p_pMsg.GetMsgVal(4649));

		mIrHwMcParam = new M_IrHwMcParam();
		mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

		mIrNotionalInfo = new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		mIrTargetSwitching = new M_IrTargetSwitching();
		mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));

		mIrVanillaB = new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg;
		pMsg = new CMsg(m_iMsgNum);

		if (mIrEffSensMcParam != null) {
			pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
		}

		if (mIrFloater != null) {
			pMsg.SetValue(4649, mIrFloater.ToMsg());
		}

		if (mIrHwMcParam != null) {
			pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
		}

		if (mIrNotionalInfo != null) {
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
		}

		if (mIrTargetSwitching != null) {
			pMsg.SetValue(4694, mIrTargetSwitching.ToMsg());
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

		DumpTag(pOut, "mIrFloater", mIrFloater);

		DumpTag(pOut, "mIrHwMcParam", mIrHwMcParam);

		DumpTag(pOut, "mIrNotionalInfo", mIrNotionalInfo);

		DumpTag(pOut, "mIrTargetSwitching", mIrTargetSwitching);

		DumpTag(pOut, "mIrVanillaB", mIrVanillaB);
		DumpEnd(pOut);
		return pOut.ToString();
	}
}
}
