/*
 * Converts message number 3928 to and from six typed sub-messages held in public fields. Load
 * fills every field with a new object read from the incoming CMsg by tag, ToMsg creates a CMsg
 * numbered 3928 with an entry for each non-null field, and ToString lists the fields through the
 * CMsgBase dump helpers. All three methods handle the fields in declaration order, so the tags go
 * in ascending order: 4599, 4624, 4655, 4658, 4675, 4700.
 */
namespace talvelio {
using System.Text;

public class M_IrSwapHighFlterCpHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrCancelable mIrCancelable;
	public M_IrHighest mIrHighest;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapHighFlterCpHwMc()
	{
		m_iMsgNum = 3928;
		m_sMsgName = "M_IrSwapHighFlterCpHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		// Returning on null leaves earlier sub-messages in place rather than clearing them.
		if (p_pMsg == null) {
			return;
		}
		CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		mIrEffSensMcParam = new M_IrEffSensMcParam();
		mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

		mIrCancelable = new M_IrCancelable();
		mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

		mIrHighest = new M_IrHighest();
		mIrHighest.Load(p_pMsg.GetMsgVal(4655));

		mIrHwMcParam = new M_IrHwMcParam();
		mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

		mIrNotionalInfo = new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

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

		if (mIrCancelable != null) {
			pMsg.SetValue(4624, mIrCancelable.ToMsg());
		}

		if (mIrHighest != null) {
			pMsg.SetValue(4655, mIrHighest.ToMsg());
		}

		if (mIrHwMcParam != null) {
			pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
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
		// The dump starts from the message number and name set by the constructor.
		pOut = DumpBegin(m_iMsgNum, m_sMsgName);

		DumpTag(pOut, "mIrEffSensMcParam", mIrEffSensMcParam);

		DumpTag(pOut, "mIrCancelable", mIrCancelable);

		DumpTag(pOut, "mIrHighest", mIrHighest);

		DumpTag(pOut, "mIrHwMcParam", mIrHwMcParam);

		DumpTag(pOut, "mIrNotionalInfo", mIrNotionalInfo);

		DumpTag(pOut, "mIrVanillaB", mIrVanillaB);
		DumpEnd(pOut);
		return pOut.ToString();
	}
}
}
