/*
 * Maps a generic CMsg numbered 3948 to six typed children and back. Load checks the number, then
 * reads each child from its key (4599, 4626, 4658, 4675, 4697, 4700) into a fresh instance. ToMsg
 * builds a new message with 3948 and adds only the non-null children, under the same keys, and
 * ToString dumps every field. Keys 4599, 4658, 4675 and 4700 carry the same child types as in the
 * other swap messages here.
 */
using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// Interest Rate :: IrSwapCondFlterGsHwMc
/// Structured Swap : Fixed vs Flexible Spread Floater(conditional), MC on one factor curve model
/// </summary>
public class M_IrSwapCondFlterGsHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrCondFloater mIrCondFloater;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrTriggerSwitching mIrTriggerSwitching;
	public M_IrVanillaB mIrVanillaB;

	/// <summary>
	/// This number is both what CheckMsgNum in Load expects from the incoming message and what
	/// ToMsg stamps on its output.
	/// </summary>
	public M_IrSwapCondFlterGsHwMc() : base()
	{
		m_iMsgNum = 3948;
		m_sMsgName = "M_IrSwapCondFlterGsHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		if (p_pMsg == null) return;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		this.mIrEffSensMcParam = new M_IrEffSensMcParam();
		this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

		this.mIrCondFloater = new M_IrCondFloater();
		this.mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));

		this.mIrHwMcParam = new M_IrHwMcParam();
		this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

		this.mIrNotionalInfo = new M_IrNotionalInfo();
		this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		this.mIrTriggerSwitching = new M_IrTriggerSwitching();
		this.mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));

		this.mIrVanillaB = new M_IrVanillaB();
		this.mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

		return;
	}

	public override CMsg ToMsg()
	{
		// For example, with only mIrVanillaB set, the result carries number 3948 and key 4700
		// alone.
		CMsg pMsg = new CMsg(m_iMsgNum);

		if (this.mIrEffSensMcParam != null)
		{
			pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
		}

		if (this.mIrCondFloater != null)
		{
			pMsg.SetValue(4626, mIrCondFloater.ToMsg());
		}

		if (this.mIrHwMcParam != null)
		{
			pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
		}

		if (this.mIrNotionalInfo != null)
		{
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
		}

		if (this.mIrTriggerSwitching != null)
		{
			pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
		}

		if (this.mIrVanillaB != null)
		{
			pMsg.SetValue(4700, mIrVanillaB.ToMsg());
		}

		return pMsg;
	}

	public override String ToString()
	{
		StringBuilder pSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

		// The names passed to DumpTag are literals and must follow any rename of the fields.
		CMsgBase.DumpTag(pSb, "mIrEffSensMcParam", mIrEffSensMcParam);
		CMsgBase.DumpTag(pSb, "mIrCondFloater", mIrCondFloater);
		CMsgBase.DumpTag(pSb, "mIrHwMcParam", mIrHwMcParam);
		CMsgBase.DumpTag(pSb, "mIrNotionalInfo", mIrNotionalInfo);
		CMsgBase.DumpTag(pSb, "mIrTriggerSwitching", mIrTriggerSwitching);
		CMsgBase.DumpTag(pSb, "mIrVanillaB", mIrVanillaB);

		CMsgBase.DumpEnd(pSb);
		return pSb.ToString();
	}
}
}
