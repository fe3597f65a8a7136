// Generated at Thu Jul 11 09:15:04 2024
using System.Text;

namespace talvelio
{
/// <summary>
/// irSwapDualRAccr TS_HW_MC class.
/// </summary>
public class M_IrSwapDualRAccrTsHwMc : CMsgBase 
{
	/// <summary>
	/// Monte Carlo variant of the dual accrual swap, holding MC and target-switching parameters
	/// instead of tree ones.
	/// </summary>
	public M_IrEffSensMcParam mIrEffSensMcParam; // 519
	public M_IrDualAccrFixed mIrDualAccrFixed; // 557
	public M_IrHwMcParam mIrHwMcParam; // 580
	public M_IrNotionalInfo mIrNotionalInfo; // 595
	public M_IrTargetSwitching mIrTargetSwitching; // 614
	public M_IrVanillaB mIrVanillaB; // 620

    /// <summary>
    /// 생성자
    /// </summary>
	public M_IrSwapDualRAccrTsHwMc()
	{
		m_iMsgNum = 4034; m_sMsgName = "M_IrSwapDualRAccrTsHwMc";
	}

    /// <summary>
    /// 파라메터로 들어온 p_pMsg에서 값을 추출하여 이 클래스에 채웁니다.
    /// </summary>
    /// <param name="p_pMsg">입력했던 M_IrSwapDualRAccrTsHwMc가 들어있는 메시지</param>
    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null) return;

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Each part is recreated before loading, so none is null after a load, even when the
        // message lacks its tag.
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

        mIrDualAccrFixed = new M_IrDualAccrFixed();
        mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));

        mIrHwMcParam = new M_IrHwMcParam();
        mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

        mIrTargetSwitching = new M_IrTargetSwitching();
        mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));

        mIrVanillaB = new M_IrVanillaB();
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

    }
	
    /// <summary>
    /// 이 클래스에 있는 값들을 이용하여 메시지 객체를 생성합니다.
    /// </summary>
    /// <returns>생성된 메시지 객체</returns>
    public override CMsg ToMsg()
    {
        CMsg rtn = new CMsg(m_iMsgNum);

        // Tags are written only for parts that are set; a null part leaves its tag out.
        if(mIrEffSensMcParam != null) 
            rtn.SetValue(4599, mIrEffSensMcParam.ToMsg());

        if(mIrDualAccrFixed != null) 
            rtn.SetValue(4635, mIrDualAccrFixed.ToMsg());

        if(mIrHwMcParam != null) 
            rtn.SetValue(4658, mIrHwMcParam.ToMsg());

        if(mIrNotionalInfo != null) 
            rtn.SetValue(4675, mIrNotionalInfo.ToMsg());

        if(mIrTargetSwitching != null) 
            rtn.SetValue(4694, mIrTargetSwitching.ToMsg());

        if(mIrVanillaB != null) 
            rtn.SetValue(4700, mIrVanillaB.ToMsg());

        return rtn;
    }

    /// <summary>
    /// 현재 클래스 값들을 문자열로 바꾸는 함수
    /// </summary>
    /// <returns>현재 클래스 값들을 문자열로 바꾼 것</returns>
    public override string ToString()
    {
        // The dump lists the parts in the same order as the fields.
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
		DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
		DumpTag(sb, "mIrDualAccrFixed", mIrDualAccrFixed);
		DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
		DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
		DumpTag(sb, "mIrTargetSwitching", mIrTargetSwitching);
		DumpTag(sb, "mIrVanillaB", mIrVanillaB);
        DumpEnd(sb);
        return sb.ToString();
    }
} // class
} // namespace
