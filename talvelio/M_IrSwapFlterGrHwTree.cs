/*
 * Converts message number 3903 to and from six typed sub-messages kept in public fields. Load
 * replaces each field with a new object read from the incoming CMsg by tag, ToMsg builds a CMsg
 * numbered 3903 with one value per non-null field, and ToString dumps all six through the CMsgBase
 * helpers. Each field-to-tag pair, such as mIrFloater with 4649, appears in both Load and ToMsg
 * and must be changed in both places together.
 */
namespace talvelio {
using System.Text;

public class M_IrSwapFlterGrHwTree : CMsgBase
{
	public M_IrEffSensTreeParam mIrEffSensTreeParam;
	public M_IrFloater mIrFloater;
	public M_IrHwTreeParam mIrHwTreeParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrTriggerRedemption mIrTriggerRedemption;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapFlterGrHwTree()
	{
		m_iMsgNum = 3903;
		m_sMsgName = "M_IrSwapFlterGrHwTree";
	}

	public override void Load(CMsg p_pMsg)
	{
		if (p_pMsg == null) {
			return;
		}
		CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		mIrEffSensTreeParam = new M_IrEffSensTreeParam();
		mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

		mIrFloater = new M_IrFloater();
		mIrFloater.Load(p_pMsg.GetMsgVal(4649));

		mIrHwTreeParam = new M_IrHwTreeParam();
		mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

		mIrNotionalInfo = new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		mIrTriggerRedemption = new M_IrTriggerRedemption();
		mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

		mIrVanillaB = new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
	}

	public override CMsg ToMsg()
	{
		// A caller that fills only some fields by hand gets a message with just those tags; for
		// example, setting only mIrFloater yields a message with tag 4649 alone.
		CMsg pMsg;
		pMsg = new CMsg(m_iMsgNum);

		if (mIrEffSensTreeParam != null) {
			pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
		}

		if (mIrFloater != null) {
			pMsg.SetValue(4649, mIrFloater.ToMsg());
		}

		if (mIrHwTreeParam != null) {
			pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
		}

		if (mIrNotionalInfo != null) {
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
		}

		if (mIrTriggerRedemption != null) {
			pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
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

		DumpTag(pOut, "mIrFloater", mIrFloater);

		DumpTag(pOut, "mIrHwTreeParam", mIrHwTreeParam);

		DumpTag(pOut, "mIrNotionalInfo", mIrNotionalInfo);

		DumpTag(pOut, "mIrTriggerRedemption", mIrTriggerRedemption);

		DumpTag(pOut, "mIrVanillaB", mIrVanillaB);
		DumpEnd(pOut);
		return pOut.ToString();
	}
}
}
