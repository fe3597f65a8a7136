/*
 * Maps a generic CMsg numbered 4024 to five typed children and back. Load checks the number and
 * fills a new instance of each child from its key (4599, 4635, 4658, 4675, 4700). ToMsg writes
 * every non-null child back under the same key in a new 4024 message, and ToString dumps all five
 * fields by name.
 */
using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// Interest Rate :: IrSwapDualRAccrHwMc
/// Fixed vs Floater with Country Spread; Monte-Carlo Simulation via Hull-White One Factor Curve Model
/// </summary>
public class M_IrSwapDualRAccrHwMc : CMsgBase
{
	/// <summary>
	/// This field is null until Load runs on a non-null message, and ToMsg skips a null child
	/// rather than writing it.
	/// </summary>
	public M_IrEffSensMcParam mIrEffSensMcParam;
	public M_IrDualAccrFixed mIrDualAccrFixed;
	public M_IrHwMcParam mIrHwMcParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrVanillaB mIrVanillaB;

	public M_IrSwapDualRAccrHwMc() : base()
	{
		m_iMsgNum = 4024;
		m_sMsgName = "M_IrSwapDualRAccrHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		// Returning here skips the number check and leaves the existing children as they were.
		if (p_pMsg == null) return;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		this.mIrEffSensMcParam = new M_IrEffSensMcParam();
		this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

		this.mIrDualAccrFixed = new M_IrDualAccrFixed();
		this.mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));

		this.mIrHwMcParam = new M_IrHwMcParam();
		this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

		this.mIrNotionalInfo = new M_IrNotionalInfo();
		this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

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

		if (this.mIrDualAccrFixed != null)
		{
			pMsg.SetValue(4635, mIrDualAccrFixed.ToMsg());
		}

		if (this.mIrHwMcParam != null)
		{
			pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
		}

		if (this.mIrNotionalInfo != null)
		{
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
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

		// DumpTag is called for every field, null or not, in declaration order.
		CMsgBase.DumpTag(pSb, "mIrEffSensMcParam", mIrEffSensMcParam);
		CMsgBase.DumpTag(pSb, "mIrDualAccrFixed", mIrDualAccrFixed);
		CMsgBase.DumpTag(pSb, "mIrHwMcParam", mIrHwMcParam);
		CMsgBase.DumpTag(pSb, "mIrNotionalInfo", mIrNotionalInfo);
		CMsgBase.DumpTag(pSb, "mIrVanillaB", mIrVanillaB);

		CMsgBase.DumpEnd(pSb);
		return pSb.ToString();
	}
}
}
