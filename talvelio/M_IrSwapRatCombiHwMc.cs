using System;
using System.Text;

namespace talvelio
{
/// <summary>
/// TIL struct :: M_IrSwapRatCombiHwMc
/// Monte-Carlo simulation based on Hull-White one factor cureve model for Mixed-Ratchet Swap : Fixed/Floater/MixedRatchet
/// </summary>
public class M_IrSwapRatCombiHwMc : CMsgBase
{
	/// <summary>
	/// Interest Rate :: EffSensMcParam
	/// 효과적 민감도 산출용 수치미분 설정 (for Monte-Carlo method)
	/// </summary>
	public M_IrEffSensMcParam mIrEffSensMcParam;
	/// <summary>
	/// Interest Rate :: HwMcParam
	/// Monte-Carlo Configuration for Structured One Factor Curve Model
	/// </summary>
	public M_IrHwMcParam mIrHwMcParam;
	/// <summary>
	/// Interest Rate :: NotionalInfo
	/// 원금 (액면가) 정보
	/// </summary>
	public M_IrNotionalInfo mIrNotionalInfo;
	/// <summary>
	/// Interest Rate :: RatchetCombi
	/// 조합형 래칫 결합 옵션 정보와 파라메터
	/// </summary>
	public M_IrRatchetCombi mIrRatchetCombi;
	/// <summary>
	/// Interest Rate :: VanillaB
	/// vanilla Swap or Bond 정보와 날짜로 계산된 액셀치르기 데이터 및 발생현금 정보
	/// </summary>
	public M_IrVanillaB mIrVanillaB;

	/// <summary>
	/// This is the type number checked by CheckMsgNum. Tags 4599, 4658, 4675 and 4700 are shared
	/// with the other Hull-White Monte-Carlo swap messages.
	/// </summary>
	public M_IrSwapRatCombiHwMc() : base()
	{
		m_iMsgNum = 4061;
		m_sMsgName = "M_IrSwapRatCombiHwMc";
	}

	public override void Load(CMsg p_pMsg)
	{
		// When the message is null, nothing is reset: the members keep their previous contents.
		if (p_pMsg == null) return;
		CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

		// Every member is recreated on each Load, so values set earlier are discarded. Any caller
		// that holds a reference to an old member will not see the new data.
		this.mIrEffSensMcParam = new M_IrEffSensMcParam();
		this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

		this.mIrHwMcParam = new M_IrHwMcParam();
		this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

		this.mIrNotionalInfo = new M_IrNotionalInfo();
		this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

		// Tag 4678 carries the ratchet combination, the one part specific to this message.
		this.mIrRatchetCombi = new M_IrRatchetCombi();
		this.mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));

		this.mIrVanillaB = new M_IrVanillaB();
		this.mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

		return;
	}

	public override CMsg ToMsg()
	{
		CMsg pMsg = new CMsg(m_iMsgNum);

		// Only non-null members are written. A member set to null after Load will be missing from
		// the message.
		if (this.mIrEffSensMcParam != null)
		{
			pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
		}

		if (this.mIrHwMcParam != null)
		{
			pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
		}

		if (this.mIrNotionalInfo != null)
		{
			pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
		}

		if (this.mIrRatchetCombi != null)
		{
			pMsg.SetValue(4678, mIrRatchetCombi.ToMsg());
		}

		if (this.mIrVanillaB != null)
		{
			pMsg.SetValue(4700, mIrVanillaB.ToMsg());
		}

		return pMsg;
	}

	public override String ToString()
	{
		// Null members still appear in the dump, by name.
		StringBuilder pSb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

		CMsgBase.DumpTag(pSb, "mIrEffSensMcParam", mIrEffSensMcParam);
		CMsgBase.DumpTag(pSb, "mIrHwMcParam", mIrHwMcParam);
		CMsgBase.DumpTag(pSb, "mIrNotionalInfo", mIrNotionalInfo);
		CMsgBase.DumpTag(pSb, "mIrRatchetCombi", mIrRatchetCombi);
		CMsgBase.DumpTag(pSb, "mIrVanillaB", mIrVanillaB);

		CMsgBase.DumpEnd(pSb);
		return pSb.ToString();
	}
}
}
