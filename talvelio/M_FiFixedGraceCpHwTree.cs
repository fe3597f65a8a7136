using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// Fixed Income :: FiFixedGraceCpHwTree
/// 직전 이표 이력이 있는 자동 콜방어 상환형 계단식 광범위 발행구간, 철회가능종목 (with Embedded Options),
/// by Hull-White trinomial tree
/// </summary>
public class M_FiFixedGraceCpHwTree : CMsgBase
{
	/// <summary>
	/// The tag numbers used in Load and ToMsg must stay the same for each member, or a message
	/// written by ToMsg will not load back into the same member.
	/// </summary>
	public M_FiFixedGrace mFiFixedGrace;
	/// <summary>
	/// Financial Instrument :: FiInstInfo
	/// FI 종목 기본 정보
	/// </summary>
	public M_FiInstInfo mFiInstInfo;
	/// <summary>
	/// Fixed Income :: FiEmbOpt
	/// 채권에 내재된 옵션
	/// </summary>
	public M_FiEmbOpt mFiEmbOpt;
	/// <summary>
	/// Fixed Income :: FiHwTreeParam
	/// 금리 트리 설정
	/// </summary>
	public M_FiHwTreeParam mFiHwTreeParam;
	/// <summary>
	/// Fixed Income :: FiEffSensTreeParam
	/// 효과적 민감도 산출용 수치미분 설정
	/// </summary>
	public M_FiEffSensTreeParam mFiEffSensTreeParam;
	/// <summary>
	/// Fixed Income :: FiAmortInfo
	/// 체계적 철회가능종목의 Amortized Yield 정보
	/// </summary>
	public M_FiAmortInfo mFiAmortInfo;

	public M_FiFixedGraceCpHwTree() : base()
	{
		// This number identifies the message type, and Load checks incoming messages against it.
		// Changing it breaks the match with messages built elsewhere under 4160.
		m_iMsgNum = 4160;
		m_sMsgName = "M_FiFixedGraceCpHwTree";
	}

	public override void Load(CMsg p_pMsg)
	{
		// A null message leaves every member exactly as it was before the call.
		if (p_pMsg == null) return;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		// Each member is always replaced by a new instance, even when its tag yields nothing, so
		// after Load no member is null.
		this.mFiFixedGrace = new M_FiFixedGrace();
		this.mFiFixedGrace.Load(p_pMsg.GetMsgVal(4817));

		this.mFiInstInfo = new M_FiInstInfo();
		this.mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));

		this.mFiEmbOpt = new M_FiEmbOpt();
		this.mFiEmbOpt.Load(p_pMsg.GetMsgVal(4828));

		this.mFiHwTreeParam = new M_FiHwTreeParam();
		this.mFiHwTreeParam.Load(p_pMsg.GetMsgVal(4842));

		this.mFiEffSensTreeParam = new M_FiEffSensTreeParam();
		this.mFiEffSensTreeParam.Load(p_pMsg.GetMsgVal(4846));

		this.mFiAmortInfo = new M_FiAmortInfo();
		this.mFiAmortInfo.Load(p_pMsg.GetMsgVal(4856));

		return;
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg = new CMsg(m_iMsgNum);

		// Members left null are not written, so their tags are absent from the message rather than
		// set empty.
		if (this.mFiFixedGrace != null)
		{
			pMsg.SetValue(4817, mFiFixedGrace.ToMsg());
		}

		if (this.mFiInstInfo != null)
		{
			pMsg.SetValue(4823, mFiInstInfo.ToMsg());
		}

		if (this.mFiEmbOpt != null)
		{
			pMsg.SetValue(4828, mFiEmbOpt.ToMsg());
		}

		if (this.mFiHwTreeParam != null)
		{
			pMsg.SetValue(4842, mFiHwTreeParam.ToMsg());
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
		// The dump lists members in declaration order, including null ones.
		StringBuilder pSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

		CMsgBase.DumpTag(pSb, "mFiFixedGrace", mFiFixedGrace);
		CMsgBase.DumpTag(pSb, "mFiInstInfo", mFiInstInfo);
		CMsgBase.DumpTag(pSb, "mFiEmbOpt", mFiEmbOpt);
		CMsgBase.DumpTag(pSb, "mFiHwTreeParam", mFiHwTreeParam);
		CMsgBase.DumpTag(pSb, "mFiEffSensTreeParam", mFiEffSensTreeParam);
		CMsgBase.DumpTag(pSb, "mFiAmortInfo", mFiAmortInfo);

		CMsgBase.DumpEnd(pSb);
		return pSb.ToString();
	}
}
}
