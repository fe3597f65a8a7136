/*
 * Maps a generic CMsg numbered 3961 to six typed children and back. Load checks the number and
 * fills a new instance of each child from its key (4600, 4624, 4661, 4675, 4700, 4704). ToMsg
 * writes each non-null child under the same key into a new 3961 message, and ToString dumps all
 * six fields in declaration order. A key changed in Load must change in ToMsg too, or that child
 * is lost on a round trip.
 */
using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// Interest Rate :: IrSwapVolFlterCpHwTree
/// Cancelable Swap : Fixed vs Floater; HW-tree
/// </summary>
public class M_IrSwapVolFlterCpHwTree : CMsgBase
{
	public M_IrEffSensTreeParam mIrEffSensTreeParam;
	public M_IrCancelable mIrCancelable;
	public M_IrHwTreeParam mIrHwTreeParam;
	public M_IrNotionalInfo mIrNotionalInfo;
	public M_IrVanillaB mIrVanillaB;
	public M_IrVolatility mIrVolatility;

	public M_IrSwapVolFlterCpHwTree() : base()
	{
		m_iMsgNum = 3961;
		m_sMsgName = "M_IrSwapVolFlterCpHwTree";
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message ends Load before CheckMsgNum, leaving the fields as they were.
		if (p_pMsg == null) return;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		// Each child is replaced by a new instance, so reloading discards the previous children.
		this.mIrEffSensTreeParam = new M_IrEffSensTreeParam();
		this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

		this.mIrCancelable = new M_IrCancelable();
		this.mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

		this.mIrHwTreeParam = new M_IrHwTreeParam();
		this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

		this.mIrNotionalInfo = new M_IrNotionalInfo();
		this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		this.mIrVanillaB = new M_IrVanillaB();
		this.mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

		this.mIrVolatility = new M_IrVolatility();
		this.mIrVolatility.Load(p_pMsg.GetMsgVal(4704));

		return;
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg = new CMsg(m_iMsgNum);

		if (this.mIrEffSensTreeParam != null)
		{
			pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
		}

		if (this.mIrCancelable != null)
		{
			pMsg.SetValue(4624, mIrCancelable.ToMsg());
		}

		if (this.mIrHwTreeParam != null)
		{
			pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
		}

		if (this.mIrNotionalInfo != null)
		{
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
		}

		if (this.mIrVanillaB != null)
		{
			pMsg.SetValue(4700, mIrVanillaB.ToMsg());
		}

		// Skipping null children means a partly filled object still yields a message; with only
		// mIrVolatility set, just key 4704 is written.
		if (this.mIrVolatility != null)
		{
			pMsg.SetValue(4704, mIrVolatility.ToMsg());
		}

		return pMsg;
	}

	public override String ToString()
	{
		StringBuilder pSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

		CMsgBase.DumpTag(pSb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
		CMsgBase.DumpTag(pSb, "mIrCancelable", mIrCancelable);
		CMsgBase.DumpTag(pSb, "mIrHwTreeParam", mIrHwTreeParam);
		CMsgBase.DumpTag(pSb, "mIrNotionalInfo", mIrNotionalInfo);
		CMsgBase.DumpTag(pSb, "mIrVanillaB", mIrVanillaB);
		CMsgBase.DumpTag(pSb, "mIrVolatility", mIrVolatility);

		CMsgBase.DumpEnd(pSb);
		return pSb.ToString();
	}
}
}
