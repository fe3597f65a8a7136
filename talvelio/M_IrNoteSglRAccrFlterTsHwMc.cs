/*
 * Wraps five child messages under message number 3837: M_IrEffSensMcParam, M_IrHwMcParam,
 * M_IrNotionalInfo, M_IrSingleAccrFloater and M_IrTargetSwitching. Load creates each child and
 * hands it the sub-message stored under that child's tag. ToMsg builds a message with each
 * non-null child's output nested under the same tag, and ToString dumps the children by name. The
 * three shared child types use the same tags as the other note messages (4599, 4658, 4675), while
 * 4688 and 4694 belong to the two children specific to this message.
 */
using System;

namespace talvelio
{
//---------------------------------------------------------------------
// 파생상품 1중금리적산조건식빌리게이팅확정목표Hull&White몬테카를로법
//---------------------------------------------------------------------
public class M_IrNoteSglRAccrFlterTsHwMc : CMsgBase
{
    public M_IrEffSensMcParam mIrEffSensMcParam;    // 유효민감도_몬테카를로파라미터
    public M_IrHwMcParam mIrHwMcParam;    // 몬테카를로파라미터_Hull&White
    public M_IrNotionalInfo mIrNotionalInfo;    // 상품공통정보_금리관련
    public M_IrSingleAccrFloater mIrSingleAccrFloater;    // 1중금리적산_변동금리부채권
    public M_IrTargetSwitching mIrTargetSwitching;    // 목표변경

    //---------------------------------------------------------------------
    // 생성자, 되돌림코드 3837
    //---------------------------------------------------------------------
    public M_IrNoteSglRAccrFlterTsHwMc()
    {
        // The constructor fixes the number that CheckMsgNum, the CMsg built in ToMsg and DumpBegin
        // all use.
        m_iMsgNum = 3837;
        m_sMsgName = "M_IrNoteSglRAccrFlterTsHwMc";
    }

    //---------------------------------------------------------------------
    // 전문 로딩
    //---------------------------------------------------------------------
    public override void Load(CMsg p_pMsg)
    {
        // On null nothing is assigned, so a new instance keeps null children and a reused one
        // keeps its old ones.
        if (p_pMsg == null)
            return;
        // The check runs before the first child is created, so no child is replaced unless the
        // numbers have been compared first.
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // IrEffSensMcParam
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

        // IrHwMcParam
        mIrHwMcParam = new M_IrHwMcParam();
        mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

        // IrNotionalInfo
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

        // IrSingleAccrFloater
        mIrSingleAccrFloater = new M_IrSingleAccrFloater();
        // As with the other children, the object exists before its own Load runs, so the field is
        // non-null after this call whatever tag 4688 contains.
        mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));

        // IrTargetSwitching
        mIrTargetSwitching = new M_IrTargetSwitching();
        mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
    }

    //---------------------------------------------------------------------
    // 전문 생성
    //---------------------------------------------------------------------
    public override CMsg ToMsg()
    {
        CMsg Msg = new CMsg(m_iMsgNum);
        if (mIrEffSensMcParam != null) Msg.SetValue(4599, mIrEffSensMcParam.ToMsg());    // 유효민감도_몬테카를로파라미터
        if (mIrHwMcParam != null) Msg.SetValue(4658, mIrHwMcParam.ToMsg());    // 몬테카를로파라미터_Hull&White
        if (mIrNotionalInfo != null) Msg.SetValue(4675, mIrNotionalInfo.ToMsg());    // 상품공통정보_금리관련
        // Each child is turned into its own CMsg and stored under its tag. The order 4599, 4658,
        // 4675, 4688, 4694 matches Load.
        if (mIrSingleAccrFloater != null) Msg.SetValue(4688, mIrSingleAccrFloater.ToMsg());    // 1중금리적산_변동금리부채권
        if (mIrTargetSwitching != null) Msg.SetValue(4694, mIrTargetSwitching.ToMsg());    // 목표변경

        return Msg;
    }

    //---------------------------------------------------------------------
    // 전문 출력
    //---------------------------------------------------------------------
    public override String ToString()
    {
        var buffer = DumpBegin(m_iMsgNum, m_sMsgName);
        // Field names double as dump labels, so renaming a field without updating its label here
        // leaves the dump out of step.
        DumpTag(buffer, "mIrEffSensMcParam", mIrEffSensMcParam);    // 유효민감도_몬테카를로파라미터
        DumpTag(buffer, "mIrHwMcParam", mIrHwMcParam);    // 몬테카를로파라미터_Hull&White
        DumpTag(buffer, "mIrNotionalInfo", mIrNotionalInfo);    // 상품공통정보_금리관련
        DumpTag(buffer, "mIrSingleAccrFloater", mIrSingleAccrFloater);    // 1중금리적산_변동금리부채권
        DumpTag(buffer, "mIrTargetSwitching", mIrTargetSwitching);    // 목표변경
        DumpEnd(buffer);
        return buffer.ToString();
    }
}
} // namespace
