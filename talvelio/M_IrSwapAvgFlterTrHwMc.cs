/*
 * Converts message number 3920 to and from six typed sub-messages kept in public fields. Load
 * fills every field with a new object read from the incoming CMsg by tag, ToMsg builds a fresh
 * CMsg and sets one value per non-null field, and ToString dumps each field under its own name. A
 * Load followed by ToMsg therefore yields a message with all six tags: 4599, 4617, 4658, 4675,
 * 4693 and 4700.
 */
namespace talvelio {
using System.Text;

public class M_IrSwapAvgFlterTrHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrAvg mIrAvg;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrTargetRedemption mIrTargetRedemption;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapAvgFlterTrHwMc()
	{
		m_iMsgNum = 3920;
		m_sMsgName = "M_IrSwapAvgFlterTrHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		// Nothing is reset on a null message, so earlier field values survive.
		if (p_pMsg == null) {
			return;
		}
		CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		mIrEffSensMcParam = new M_IrEffSensMcParam();
		mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

		mIrAvg = new M_IrAvg();
		mIrAvg.Load(p_pMsg.GetMsgVal(4617));

		mIrHwMcParam = new M_IrHwMcParam();
		mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

		mIrNotionalInfo = new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		mIrTargetRedemption = new M_IrTargetRedemption();
		mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));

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

		if (mIrAvg != null) {
			pMsg.SetValue(4617, mIrAvg.ToMsg());
		}

		if (mIrHwMcParam != null) {
			pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
		}

		if (mIrNotionalInfo != null) {
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
		}

		if (mIrTargetRedemption != null) {
			pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
		}

		if (mIrVanillaB != null) {
			pMsg.SetValue(4700, mIrVanillaB.ToMsg());
		}
		return pMsg;
	}

	public override string ToString()
	{
		StringBuilder pOut;
		// Each of the six fields reaches DumpTag in declaration order, whether it is set or not.
		pOut = DumpBegin(m_iMsgNum, m_sMsgName);

		DumpTag(pOut, "mIrEffSensMcParam", mIrEffSensMcParam);

		DumpTag(pOut, "mIrAvg", mIrAvg);

		DumpTag(pOut, "mIrHwMcParam", mIrHwMcParam);

		DumpTag(pOut, "mIrNotionalInfo", mIrNotionalInfo);

		DumpTag(pOut, "mIrTargetRedemption", mIrTargetRedemption);

		DumpTag(pOut, "mIrVanillaB", mIrVanillaB);
		DumpEnd(pOut);
		return pOut.ToString();
	}
}
}
