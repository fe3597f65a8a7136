/*
 * Wraps four child messages under message number 3858: M_IrEffSensMcParam, M_IrDualAccrFloater,
 * M_IrHwMcParam and M_IrNotionalInfo. Load creates a new instance of each and loads it from the
 * sub-message under its tag. ToMsg writes back each child that is not null under that same tag,
 * and ToString lists them by name. Apart from M_IrDualAccrFloater at 4638, the tags match the ones
 * the other note messages use for the same child types.
 */
using System;

namespace talvelio
{
//---------------------------------------------------------------------
// 파생상품 2중금리적산조건식빌리게이팅Hull&White몬테카를로법
//---------------------------------------------------------------------
public class M_IrNoteDualRAccrFlterHwMc : CMsgBase
{
    public M_IrEffSensMcParam mIrEffSensMcParam;    // 유효민감도_몬테카를로파라미터
    public M_IrDualAccrFloater mIrDualAccrFloater;    // 2중금리적산_변동금리부채권
    public M_IrHwMcParam mIrHwMcParam;    // 몬테카를로파라미터_Hull&White
    public M_IrNotionalInfo mIrNotionalInfo;    // 상품공통정보_금리관련

    //---------------------------------------------------------------------
    // 생성자, 되돌림코드 3858
    //---------------------------------------------------------------------
    public M_IrNoteDualRAccrFlterHwMc()
    {
        // The same number drives the mismatch check in Load, the CMsg built in ToMsg and the
        // header of the dump.
        m_iMsgNum = 3858;
        m_sMsgName = "M_IrNoteDualRAccrFlterHwMc";
    }

    //---------------------------------------------------------------------
    // 전문 로딩
    //---------------------------------------------------------------------
    public override void Load(CMsg p_pMsg)
    {
        // Returning on null keeps the existing child references; nothing is reset.
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // IrEffSensMcParam
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

        // IrDualAccrFloater
        mIrDualAccrFloater = new M_IrDualAccrFloater();
        // The child is assigned before its Load call, so the reference is non-null after a
        // non-null Load even when the tag carries no sub-message.
        mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));

        // IrHwMcParam
        mIrHwMcParam = new M_IrHwMcParam();
        mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

        // IrNotionalInfo
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    }

    //---------------------------------------------------------------------
    // 전문 생성
    //---------------------------------------------------------------------
    public override CMsg ToMsg()
    {
        CMsg Msg = new CMsg(m_iMsgNum);
        if (mIrEffSensMcParam != null) Msg.SetValue(4599, mIrEffSensMcParam.ToMsg());    // 유효민감도_몬테카를로파라미터
        // Each child serialises itself and the result is nested under its tag. A null child is
        // skipped, because calling ToMsg on it would throw.
        if (mIrDualAccrFloater != null) Msg.SetValue(4638, mIrDualAccrFloater.ToMsg());    // 2중금리적산_변동금리부채권
        if (mIrHwMcParam != null) Msg.SetValue(4658, mIrHwMcParam.ToMsg());    // 몬테카를로파라미터_Hull&White
        if (mIrNotionalInfo != null) Msg.SetValue(4675, mIrNotionalInfo.ToMsg());    // 상품공통정보_금리관련

        return Msg;
    }

    //---------------------------------------------------------------------
    // 전문 출력
    //---------------------------------------------------------------------
    public override String ToString()
    {
        var buffer = DumpBegin(m_iMsgNum, m_sMsgName);
        // The order and labels mirror ToMsg, so adding a child means touching Load, ToMsg and this
        // list together.
        DumpTag(buffer, "mIrEffSensMcParam", mIrEffSensMcParam);    // 유효민감도_몬테카를로파라미터
        DumpTag(buffer, "mIrDualAccrFloater", mIrDualAccrFloater);    // 2중금리적산_변동금리부채권
        DumpTag(buffer, "mIrHwMcParam", mIrHwMcParam);    // 몬테카를로파라미터_Hull&White
        DumpTag(buffer, "mIrNotionalInfo", mIrNotionalInfo);    // 상품공통정보_금리관련
        DumpEnd(buffer);
        return buffer.ToString();
    }
}
} // namespace
