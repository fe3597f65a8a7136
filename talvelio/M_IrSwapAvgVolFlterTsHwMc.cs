/*
 * Maps a generic CMsg numbered 3982 to six typed children and back. Load checks the incoming
 * number, then fills each child from the sub-message under its own key (4599, 4620, 4658, 4675,
 * 4694, 4700). ToMsg stamps a new message with 3982 and writes each non-null child under that same
 * key, and ToString dumps every field by name. Load and ToMsg share this key list, so a key
 * changed in one must change in the other, or a round trip loses that child.
 */
using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// Interest Rate :: IrSwapAvgVolFlterTsHwMc
/// Structured Swap : Fixed vs Floater with Average volatility on Target, MC on one factor curve model
/// </summary>
public class M_IrSwapAvgVolFlterTsHwMc : CMsgBase
{
	/// <summary>
	/// All six children stay null until Load runs on a non-null message, and ToMsg leaves out the
	/// key of any child that is still null.
	/// </summary>
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrAvgVolatility mIrAvgVolatility;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrTargetSwitching mIrTargetSwitching;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapAvgVolFlterTsHwMc() : base()
	{
		m_iMsgNum = 3982;
		m_sMsgName = "M_IrSwapAvgVolFlterTsHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message returns before the number check, so earlier children survive unchanged.
		if (p_pMsg == null) return;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		// Each child is created anew before its Load, so reloading replaces the earlier children
		// rather than merging into them.
		this.mIrEffSensMcParam = new M_IrEffSensMcParam();
		this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

		this.mIrAvgVolatility = new M_IrAvgVolatility();
		this.mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));

		this.mIrHwMcParam = new M_IrHwMcParam();
		this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

		this.mIrNotionalInfo = new M_IrNotionalInfo();
		this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		this.mIrTargetSwitching = new M_IrTargetSwitching();
		this.mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));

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

		if (this.mIrAvgVolatility != null)
		{
			pMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
		}

		if (this.mIrHwMcParam != null)
		{
			pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
		}

		if (this.mIrNotionalInfo != null)
		{
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
		}

		if (this.mIrTargetSwitching != null)
		{
			pMsg.SetValue(4694, mIrTargetSwitching.ToMsg());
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
		CMsgBase.DumpTag(pSb, "mIrAvgVolatility", mIrAvgVolatility);
		CMsgBase.DumpTag(pSb, "mIrHwMcParam", mIrHwMcParam);
		CMsgBase.DumpTag(pSb, "mIrNotionalInfo", mIrNotionalInfo);
		CMsgBase.DumpTag(pSb, "mIrTargetSwitching", mIrTargetSwitching);
		CMsgBase.DumpTag(pSb, "mIrVanillaB", mIrVanillaB);

		CMsgBase.DumpEnd(pSb);
		return pSb.ToString();
	}
}
}
