/*
 * Maps a generic CMsg numbered 4008 to six typed children and back. Load checks the number and
 * fills a new instance of each child from its key (4600, 4648, 4661, 4675, 4688, 4700). ToMsg
 * writes each non-null child under the same key into a new 4008 message, and ToString dumps all
 * six fields. Keys 4675, 4688 and 4700 hold the same child types as in the 4010 message, while
 * 4600 and 4661 differ from that message's 4599 and 4658.
 */
using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// Interest Rate :: IrSwapSglRAccrFlterFsHwTree
/// Structured Swap on Fixed vs Simple Spread Floater Single Accrual, with Hull-White trinomial tree on one factor curve model
/// </summary>
public class M_IrSwapSglRAccrFlterFsHwTree : CMsgBase
{
	/// <summary>
	/// All six children remain null until Load runs on a non-null message.
	/// </summary>
	public M_IrEffSensTreeParam mIrEffSensTreeParam;
	public M_IrFlipSwitching mIrFlipSwitching;
	public M_IrHwTreeParam mIrHwTreeParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrSingleAccrFloater mIrSingleAccrFloater;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapSglRAccrFlterFsHwTree() : base()
	{
		m_iMsgNum = 4008;
		m_sMsgName = "M_IrSwapSglRAccrFlterFsHwTree";
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message returns early, before the number check, and keeps any children already
		// loaded.
		if (p_pMsg == null) return;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
		this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

		this.mIrFlipSwitching = new M_IrFlipSwitching();
		this.mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));

		this.mIrHwTreeParam = new M_IrHwTreeParam();
		this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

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
		// For example, an object that never ran Load yields a message with number 4008 and no
		// keys.
		CMsg pMsg = new CMsg(m_iMsgNum);

		if (this.mIrEffSensTreeParam != null)
		{
			pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
		}

		if (this.mIrFlipSwitching != null)
		{
			pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
		}

		if (this.mIrHwTreeParam != null)
		{
			pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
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

		CMsgBase.DumpTag(pSb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
		CMsgBase.DumpTag(pSb, "mIrFlipSwitching", mIrFlipSwitching);
		CMsgBase.DumpTag(pSb, "mIrHwTreeParam", mIrHwTreeParam);
		CMsgBase.DumpTag(pSb, "mIrNotionalInfo", mIrNotionalInfo);
		CMsgBase.DumpTag(pSb, "mIrSingleAccrFloater", mIrSingleAccrFloater);
		CMsgBase.DumpTag(pSb, "mIrVanillaB", mIrVanillaB);

		CMsgBase.DumpEnd(pSb);
		return pSb.ToString();
	}
}
}
