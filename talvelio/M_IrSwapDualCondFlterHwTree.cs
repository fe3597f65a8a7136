/*
 * Converts message number 3950 to and from five typed sub-messages held in public fields. Load
 * reads each from the incoming CMsg under a fixed tag, ToMsg writes the non-null ones back under
 * the same tags, and ToString dumps all five in declaration order.
 */
namespace talvelio {
using System.Text;

public class M_IrSwapDualCondFlterHwTree : CMsgBase
{
	public M_IrEffSensTreeParam mIrEffSensTreeParam;
	public M_IrDualCondFloater mIrDualCondFloater;
	public M_IrHwTreeParam mIrHwTreeParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapDualCondFlterHwTree()
	{
		m_iMsgNum = 3950;
		m_sMsgName = "M_IrSwapDualCondFlterHwTree";
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message is ignored without touching the fields, so a freshly constructed instance
		// keeps all five fields null.
		if (p_pMsg == null) {
			return;
		}
		CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		// Each field is newly allocated before loading, so after this method none of the five is
		// null and ToMsg will emit tags 4600, 4641, 4661, 4675 and 4700.
		mIrEffSensTreeParam = new M_IrEffSensTreeParam();
		mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

		mIrDualCondFloater = new M_IrDualCondFloater();
		mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));

		mIrHwTreeParam = new M_IrHwTreeParam();
		mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

		mIrNotionalInfo = new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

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

		DumpTag(pOut, "mIrVanillaB", mIrVanillaB);
		DumpEnd(pOut);
		return pOut.ToString();
	}
}
}
