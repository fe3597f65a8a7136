/*
 * Converts message number 3953 to and from six typed sub-messages in public fields. Load creates a
 * new object for each field and loads it from the incoming CMsg by tag, ToMsg builds a new CMsg
 * and adds one entry per non-null field, and ToString dumps every field by name. It carries the
 * same fields as M_IrSwapDualCondFlterHwTree plus mIrTriggerRedemption under tag 4696.
 */
namespace talvelio {
using System.Text;

public class M_IrSwapDualCondFlterGrHwTree : CMsgBase
{
	public M_IrEffSensTreeParam mIrEffSensTreeParam;
	public M_IrDualCondFloater mIrDualCondFloater;
	public M_IrHwTreeParam mIrHwTreeParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrTriggerRedemption mIrTriggerRedemption;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapDualCondFlterGrHwTree()
	{
		m_iMsgNum = 3953;
		m_sMsgName = "M_IrSwapDualCondFlterGrHwTree";
	}

	public override void Load(CMsg p_pMsg)
	{
		if (p_pMsg == null) {
			return;
		}
		// CheckMsgNum receives this class's 3953 first, then the number the incoming message
		// reports.
		CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		mIrEffSensTreeParam = new M_IrEffSensTreeParam();
		mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

		mIrDualCondFloater = new M_IrDualCondFloater();
		mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));

		mIrHwTreeParam = new M_IrHwTreeParam();
		mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

		mIrNotionalInfo = new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		// Tag 4696 must match the one ToMsg uses for this field, or a round trip through ToMsg and
		// Load would leave this field unread.
		mIrTriggerRedemption = new M_IrTriggerRedemption();
		mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

		mIrVanillaB = new M_IrVanillaB();
		mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg;
		pMsg = new CMsg(m_iMsgNum);

		if (mIrEffSensTreeParam != null) {
			pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
		}

		if (mIrDualCondFloater != null) {
			pMsg.SetValue(4641, mIrDualCondFloater.ToMsg());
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

		DumpTag(pOut, "mIrDualCondFloater", mIrDualCondFloater);

		DumpTag(pOut, "mIrHwTreeParam", mIrHwTreeParam);

		DumpTag(pOut, "mIrNotionalInfo", mIrNotionalInfo);

		DumpTag(pOut, "mIrTriggerRedemption", mIrTriggerRedemption);

		DumpTag(pOut, "mIrVanillaB", mIrVanillaB);
		DumpEnd(pOut);
		return pOut.ToString();
	}
}
}
