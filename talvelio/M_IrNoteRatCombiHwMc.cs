/*
 * Converts message number 3883 to and from four typed sub-messages. Load reads each from a fixed
 * tag of the CMsg, ToMsg writes the non-null ones back under the same tags, and ToString dumps all
 * four through the CMsgBase helpers.
 */
namespace talvelio {
using System.Text;

public class M_IrNoteRatCombiHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrRatchetCombi mIrRatchetCombi;

	public M_IrNoteRatCombiHwMc()
	{
		m_iMsgNum = 3883;
		m_sMsgName = "M_IrNoteRatCombiHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		// Returning early on null keeps any sub-messages already loaded or assigned.
		if (p_pMsg == null) {
			return;
		}
		CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		mIrEffSensMcParam = new M_IrEffSensMcParam();
		mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

		mIrHwMcParam = new M_IrHwMcParam();
		mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

		mIrNotionalInfo = new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		mIrRatchetCombi = new M_IrRatchetCombi();
		mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg;
		pMsg = new CMsg(m_iMsgNum);

		// A field left null, as it is straight after construction, is simply absent from the
		// output message; SetValue is not called for it at all.
		if (mIrEffSensMcParam != null) {
			pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
		}

		if (mIrHwMcParam != null) {
			pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
		}

		if (mIrNotionalInfo != null) {
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
		}

		if (mIrRatchetCombi != null) {
			pMsg.SetValue(4678, mIrRatchetCombi.ToMsg());
		}
		return pMsg;
	}

	public override string ToString()
	{
		StringBuilder pOut;
		pOut = DumpBegin(m_iMsgNum, m_sMsgName);

		DumpTag(pOut, "mIrEffSensMcParam", mIrEffSensMcParam);

		DumpTag(pOut, "mIrHwMcParam", mIrHwMcParam);

		DumpTag(pOut, "mIrNotionalInfo", mIrNotionalInfo);

		DumpTag(pOut, "mIrRatchetCombi", mIrRatchetCombi);
		DumpEnd(pOut);
		return pOut.ToString();
	}
}
}
