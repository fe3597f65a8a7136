/*
 * Maps a generic CMsg numbered 4010 to six typed children and back. Load checks the number, then
 * fills a new instance of each child from its key (4599, 4624, 4658, 4675, 4688, 4700). ToMsg puts
 * each non-null child back under the same key in a new 4010 message, and ToString dumps all six
 * fields. Each child's key appears once in Load and once in ToMsg, and the two must stay equal for
 * a message to survive a Load followed by a ToMsg.
 */
using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// Interest Rate :: IrSwapSglRAccrFlterCpHwMc
/// Structured Swap on Fixed vs Simple Spread Floater Single Accrual, Monte-Carlo simulation based on Hull-White one factor cureve model
/// </summary>
public class M_IrSwapSglRAccrFlterCpHwMc : CMsgBase
{
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrCancelable mIrCancelable;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrSingleAccrFloater mIrSingleAccrFloater;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapSglRAccrFlterCpHwMc() : base()
	{
		// This number is checked against the incoming message in Load and stamped on the output of
		// ToMsg, so it must match the number the other side uses.
		m_iMsgNum = 4010;
		m_sMsgName = "M_IrSwapSglRAccrFlterCpHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		if (p_pMsg == null) return;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		// Assigning a fresh child before its Load means a repeated Load drops the previous child.
		this.mIrEffSensMcParam = new M_IrEffSensMcParam();
		this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

		this.mIrCancelable = new M_IrCancelable();
		this.mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

		this.mIrHwMcParam = new M_IrHwMcParam();
		this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

		this.mIrNotionalInfo = new M_IrNotionalInfo();
		this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		this.mIrSingleAccrFloater = new M_IrSingleAccrFloater();
		this.mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));

		this.mIrVanillaB = new M_IrVanillaB();
		this.mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

		return;
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg = new CMsg(m_iMsgNum);

		if (this.mIrEffSensMcParam != null)
		{
			pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
		}

		if (this.mIrCancelable != null)
		{
			pMsg.SetValue(4624, mIrCancelable.ToMsg());
		}

		if (this.mIrHwMcParam != null)
		{
			pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
		}

		if (this.mIrNotionalInfo != null)
		{
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
		}

		if (this.mIrSingleAccrFloater != null)
		{
			pMsg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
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

		CMsgBase.DumpTag(pSb, "mIrEffSensMcParam", mIrEffSensMcParam);
		CMsgBase.DumpTag(pSb, "mIrCancelable", mIrCancelable);
		CMsgBase.DumpTag(pSb, "mIrHwMcParam", mIrHwMcParam);
		CMsgBase.DumpTag(pSb, "mIrNotionalInfo", mIrNotionalInfo);
		CMsgBase.DumpTag(pSb, "mIrSingleAccrFloater", mIrSingleAccrFloater);
		CMsgBase.DumpTag(pSb, "mIrVanillaB", mIrVanillaB);

		CMsgBase.DumpEnd(pSb);
		return pSb.ToString();
	}
}
}
