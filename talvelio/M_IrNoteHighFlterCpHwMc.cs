/*
 * Wraps five child messages under message number 3750: M_IrEffSensMcParam, M_IrCancelable,
 * M_IrHighest, M_IrHwMcParam and M_IrNotionalInfo. Load checks the message number and then, child
 * by child, creates an instance and loads it from the sub-message under its tag. ToMsg performs
 * the reverse, nesting each non-null child's message under the same tag, and ToString dumps them
 * by field name. Its shape matches the other note messages here; only the middle children and
 * their tags 4624 and 4655 differ.
 */
using System;

namespace talvelio
{
//---------------------------------------------------------------------
// 파생상품최고가치조건식빌리게이팅취소Hull&White몬테카를로법
//---------------------------------------------------------------------
public class M_IrNoteHighFlterCpHwMc : CMsgBase
{
    public M_IrEffSensMcParam mIrEffSensMcParam;    // 유효민감도_몬테카를로파라미터
    public M_IrCancelable mIrCancelable;    // 취소가능
    public M_IrHighest mIrHighest;    // 최고가치
    public M_IrHwMcParam mIrHwMcParam;    // 몬테카를로파라미터_Hull&White
    public M_IrNotionalInfo mIrNotionalInfo;    // 상품공통정보_금리관련

    //---------------------------------------------------------------------
    // 생성자, 되돌림코드 3750
    //---------------------------------------------------------------------
    public M_IrNoteHighFlterCpHwMc()
    {
        // Load checks against this value, ToMsg stamps it on the new message and DumpBegin prints
        // it.
        m_iMsgNum = 3750;
        m_sMsgName = "M_IrNoteHighFlterCpHwMc";
    }

    //---------------------------------------------------------------------
    // 전문 로딩
    //---------------------------------------------------------------------
    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        // The number check comes before any child is built, so a message with another number is
        // rejected, if CheckMsgNum rejects it, before any field changes.
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // IrEffSensMcParam
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

        // IrCancelable
        mIrCancelable = new M_IrCancelable();
        // New instance first, then Load. The field is therefore set after a non-null Load even if
        // tag 4624 holds nothing.
        mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

        // IrHighest
        mIrHighest = new M_IrHighest();
        mIrHighest.Load(p_pMsg.GetMsgVal(4655));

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
        // The null guard skips a child only when it was never set, which after a successful Load
        // does not happen; it covers instances built by hand.
        if (mIrCancelable != null) Msg.SetValue(4624, mIrCancelable.ToMsg());    // 취소가능
        if (mIrHighest != null) Msg.SetValue(4655, mIrHighest.ToMsg());    // 최고가치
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
        // The labels are the field names, and the order follows the tags ascending as in ToMsg.
        DumpTag(buffer, "mIrEffSensMcParam", mIrEffSensMcParam);    // 유효민감도_몬테카를로파라미터
        DumpTag(buffer, "mIrCancelable", mIrCancelable);    // 취소가능
        DumpTag(buffer, "mIrHighest", mIrHighest);    // 최고가치
        DumpTag(buffer, "mIrHwMcParam", mIrHwMcParam);    // 몬테카를로파라미터_Hull&White
        DumpTag(buffer, "mIrNotionalInfo", mIrNotionalInfo);    // 상품공통정보_금리관련
        DumpEnd(buffer);
        return buffer.ToString();
    }
}
} // namespace
