// Generated at Thu Jul 11 09:15:04 2024
using System.Text;

namespace talvelio
{
/// <summary>
/// irSwapDualRAccrFlterHwTree class.
/// </summary>
public class M_IrSwapDualRAccrFlterHwTree : CMsgBase 
{
	/// <summary>
	/// Input for this swap, with tree parameters, notional, floater terms and vanilla leg as
	/// separate messages.
	/// </summary>
	public M_IrEffSensTreeParam mIrEffSensTreeParam; // 520
	public M_IrDualAccrFloater mIrDualAccrFloater; // 558
	public M_IrHwTreeParam mIrHwTreeParam; // 581
	public M_IrNotionalInfo mIrNotionalInfo; // 595
	public M_IrVanillaB mIrVanillaB; // 620

    /// <summary>
    /// 생성자
    /// </summary>
	public M_IrSwapDualRAccrFlterHwTree()
	{
		m_iMsgNum = 4035; m_sMsgName = "M_IrSwapDualRAccrFlterHwTree";
	}

    /// <summary>
    /// 파라메터로 들어온 p_pMsg에서 값을 추출하여 이 클래스에 채웁니다.
    /// </summary>
    /// <param name="p_pMsg">입력했던 M_IrSwapDualRAccrFlterHwTree가 들어있는 메시지</param>
    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null) return;

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Sub-messages are recreated in tag order on every load, replacing earlier values.
        mIrEffSensTreeParam = new M_IrEffSensTreeParam();
        mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

        mIrDualAccrFloater = new M_IrDualAccrFloater();
        mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));

        mIrHwTreeParam = new M_IrHwTreeParam();
        mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

        // mIrNotionalInfo and mIrVanillaB use the same tags in the Monte Carlo swap class, so the
        // two types share those parts.
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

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

        // Unset parts are left out of the message rather than sent empty.
        if(mIrEffSensTreeParam != null) 
            rtn.SetValue(4600, mIrEffSensTreeParam.ToMsg());

        if(mIrDualAccrFloater != null) 
            rtn.SetValue(4638, mIrDualAccrFloater.ToMsg());

        if(mIrHwTreeParam != null) 
            rtn.SetValue(4661, mIrHwTreeParam.ToMsg());

        if(mIrNotionalInfo != null) 
            rtn.SetValue(4675, mIrNotionalInfo.ToMsg());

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
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
		DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
		DumpTag(sb, "mIrDualAccrFloater", mIrDualAccrFloater);
		DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
		DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
		DumpTag(sb, "mIrVanillaB", mIrVanillaB);
        DumpEnd(sb);
        return sb.ToString();
    }
} // class
} // namespace
