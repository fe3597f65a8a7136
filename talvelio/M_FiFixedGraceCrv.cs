using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// Fixed Income :: FiFixedGraceCrv
/// 직전 이표 이력이 있는 자동 콜방어 상환형 계단식 광범위 발행구간, 철회가능종목
/// by SEN VOL Curves
/// </summary>
public class M_FiFixedGraceCrv : CMsgBase
{
	/// <summary>
	/// These members share their tags with M_FiFixedGraceCpHwTree. Only mFiParam (4841) and the
	/// flag differ from the tree variant.
	/// </summary>
	public M_FiFixedGrace mFiFixedGrace;
	public M_FiInstInfo mFiInstInfo;
	public M_FiParam mFiParam;
	public M_FiEffSensTreeParam mFiEffSensTreeParam;
	public M_FiAmortInfo mFiAmortInfo;
	/// <summary>
	/// Yes or No : If It's on, The time differential sensitivities will be calculated and outputted. If It's off, the time differential sensitivities will be not~ and the output will be the nullptr.
	/// </summary>
	public Boolean? bDiffSensYN = null;

	public M_FiFixedGraceCrv() : base()
	{
		// This must differ from 4160 in the tree variant, because CheckMsgNum uses it to tell the
		// two apart.
		m_iMsgNum = 4157;
		m_sMsgName = "M_FiFixedGraceCrv";
	}

	public override void Load(CMsg p_pMsg)
	{
		// With a null message, the flag and members keep their earlier values.
		if (p_pMsg == null) return;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		// The flag is read before the members but uses its own tag, 4595, so this order does not
		// matter.
		this.bDiffSensYN = p_pMsg.GetBoolVal(4595);

		this.mFiFixedGrace = new M_FiFixedGrace();
		this.mFiFixedGrace.Load(p_pMsg.GetMsgVal(4817));

		this.mFiInstInfo = new M_FiInstInfo();
		this.mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));

		this.mFiParam = new M_FiParam();
		this.mFiParam.Load(p_pMsg.GetMsgVal(4841));

		this.mFiEffSensTreeParam = new M_FiEffSensTreeParam();
		this.mFiEffSensTreeParam.Load(p_pMsg.GetMsgVal(4846));

		this.mFiAmortInfo = new M_FiAmortInfo();
		this.mFiAmortInfo.Load(p_pMsg.GetMsgVal(4856));

		return;
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg = new CMsg(m_iMsgNum);

		// The flag is written even when it is null, unlike the members, so tag 4595 is always
		// present in the output.
		pMsg.SetValue(4595, bDiffSensYN);

		// Each null member is skipped. After a Load, none of them is null, so every tag is
		// written.
		if (this.mFiFixedGrace != null)
		{
			pMsg.SetValue(4817, mFiFixedGrace.ToMsg());
		}

		if (this.mFiInstInfo != null)
		{
			pMsg.SetValue(4823, mFiInstInfo.ToMsg());
		}

		if (this.mFiParam != null)
		{
			pMsg.SetValue(4841, mFiParam.ToMsg());
		}

		if (this.mFiEffSensTreeParam != null)
		{
			pMsg.SetValue(4846, mFiEffSensTreeParam.ToMsg());
		}

		if (this.mFiAmortInfo != null)
		{
			pMsg.SetValue(4856, mFiAmortInfo.ToMsg());
		}

		return pMsg;
	}

	public override String ToString()
	{
		StringBuilder pSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

		CMsgBase.DumpTag(pSb, "bDiffSensYN", bDiffSensYN);
		CMsgBase.DumpTag(pSb, "mFiFixedGrace", mFiFixedGrace);
		CMsgBase.DumpTag(pSb, "mFiInstInfo", mFiInstInfo);
		CMsgBase.DumpTag(pSb, "mFiParam", mFiParam);
		CMsgBase.DumpTag(pSb, "mFiEffSensTreeParam", mFiEffSensTreeParam);
		CMsgBase.DumpTag(pSb, "mFiAmortInfo", mFiAmortInfo);

		CMsgBase.DumpEnd(pSb);
		return pSb.ToString();
	}
}
}
