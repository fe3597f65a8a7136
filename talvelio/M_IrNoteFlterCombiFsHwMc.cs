/*
 * Maps a CMsg to five typed sub-messages held in public fields and back again. Load reads each
 * sub-message from the CMsg under a fixed integer tag, ToMsg writes it back under the same tag,
 * and ToString dumps the fields through the CMsgBase helpers. The message number 3880 is both the
 * value Load checks incoming messages against and the number ToMsg gives the messages it builds.
 */
namespace talvelio {
using System.Text;

public class M_IrNoteFlterCombiFsHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrFlipSwitching mIrFlipSwitching;
	public M_IrFloaterCombi mIrFloaterCombi;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;

	public M_IrNoteFlterCombiFsHwMc()
	{
		m_iMsgNum = 3880;
		m_sMsgName = "M_IrNoteFlterCombiFsHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		// On a null message every field keeps its previous value.
		if (p_pMsg == null) {
			return;
		}
		CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		// Each field is replaced by a new object, so after a non-null Load all five are set and
		// ToMsg writes all five tags.
		mIrEffSensMcParam = new M_IrEffSensMcParam();
		mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

		mIrFlipSwitching = new M_IrFlipSwitching();
		mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));

		mIrFloaterCombi = new M_IrFloaterCombi();
		mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));

		mIrHwMcParam = new M_IrHwMcParam();
		mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

		mIrNotionalInfo = new M_IrNotionalInfo();
		mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg;
		pMsg = new CMsg(m_iMsgNum);

		if (mIrEffSensMcParam != null) {
			pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
		}

		if (mIrFlipSwitching != null) {
			pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
		}

		if (mIrFloaterCombi != null) {
			pMsg.SetValue(4650, mIrFloaterCombi.ToMsg());
		}

		if (mIrHwMcParam != null) {
			pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
		}

		if (mIrNotionalInfo != null) {
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
		}
		return pMsg;
	}

	public override string ToString()
	{
		StringBuilder pOut;
		pOut = DumpBegin(m_iMsgNum, m_sMsgName);

		DumpTag(pOut, "mIrEffSensMcParam", mIrEffSensMcParam);

		DumpTag(pOut, "mIrFlipSwitching", mIrFlipSwitching);

		DumpTag(pOut, "mIrFloaterCombi", mIrFloaterCombi);

		DumpTag(pOut, "mIrHwMcParam", mIrHwMcParam);

		DumpTag(pOut, "mIrNotionalInfo", mIrNotionalInfo);
		DumpEnd(pOut);
		return pOut.ToString();
	}
}
}
