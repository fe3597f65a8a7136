/*
 * Wraps five child messages under message number 3759: M_IrEffSensMcParam, M_IrHwMcParam,
 * M_IrLowest, M_IrNotionalInfo and M_IrTargetRedemption. Load creates each child fresh and has it
 * load the sub-message stored under its tag. ToMsg nests each non-null child's message under the
 * same tag in ascending order, and ToString lists them by name. The tags for the shared child
 * types (4599, 4658, 4675) match the other note messages, so a change to one of those tags has to
 * be made in each of them.
 */
using System;

namespace talvelio
{
//---------------------------------------------------------------------
// 파생상품최저가치조건식빌리게이팅확정목표Hull&White몬테카를로법
//---------------------------------------------------------------------
public class M_IrNoteLowFlterTrHwMc : CMsgBase
{
    public M_IrEffSensMcParam mIrEffSensMcParam;    // 유효민감도_몬테카를로파라미터
    public M_IrHwMcParam mIrHwMcParam;    // 몬테카를로파라미터_Hull&White
    public M_IrLowest mIrLowest;    // 최저가치
    public M_IrNotionalInfo mIrNotionalInfo;    // 상품공통정보_금리관련
    public M_IrTargetRedemption mIrTargetRedemption;    // 목표상환

    //---------------------------------------------------------------------
    // 생성자, 되돌림코드 3759
    //---------------------------------------------------------------------
    public M_IrNoteLowFlterTrHwMc()
    {
        // This value is what Load compares with the incoming message and what ToMsg passes to the
        // CMsg constructor.
        m_iMsgNum = 3759;
        m_sMsgName = "M_IrNoteLowFlterTrHwMc";
    }

    //---------------------------------------------------------------------
    // 전문 로딩
    //---------------------------------------------------------------------
    public override void Load(CMsg p_pMsg)
    {
        // A null message is ignored without error, and the child references keep whatever they
        // held.
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // IrEffSensMcParam
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

        // IrHwMcParam
        mIrHwMcParam = new M_IrHwMcParam();
        mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

        // IrLowest
        mIrLowest = new M_IrLowest();
        // M_IrLowest at tag 4662 sits between the two parameter children in tag order, which is
        // why it is loaded third.
        mIrLowest.Load(p_pMsg.GetMsgVal(4662));

        // IrNotionalInfo
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

        // IrTargetRedemption
        mIrTargetRedemption = new M_IrTargetRedemption();
        // Loaded last because 4693 is the highest tag here; keeping Load and ToMsg in the same
        // ascending order makes the two easy to compare.
        mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
    }

    //---------------------------------------------------------------------
    // 전문 생성
    //---------------------------------------------------------------------
    public override CMsg ToMsg()
    {
        CMsg Msg = new CMsg(m_iMsgNum);
        if (mIrEffSensMcParam != null) Msg.SetValue(4599, mIrEffSensMcParam.ToMsg());    // 유효민감도_몬테카를로파라미터
        if (mIrHwMcParam != null) Msg.SetValue(4658, mIrHwMcParam.ToMsg());    // 몬테카를로파라미터_Hull&White
        if (mIrLowest != null) Msg.SetValue(4662, mIrLowest.ToMsg());    // 최저가치
        if (mIrNotionalInfo != null) Msg.SetValue(4675, mIrNotionalInfo.ToMsg());    // 상품공통정보_금리관련
        // Skipped only when null, which after a non-null Load cannot happen because Load always
        // assigns a new instance.
        if (mIrTargetRedemption != null) Msg.SetValue(4693, mIrTargetRedemption.ToMsg());    // 목표상환

        return Msg;
    }

    //---------------------------------------------------------------------
    // 전문 출력
    //---------------------------------------------------------------------
    public override String ToString()
    {
        var buffer = DumpBegin(m_iMsgNum, m_sMsgName);
        // The dump follows the ToMsg order field for field, with each field name as its label.
        DumpTag(buffer, "mIrEffSensMcParam", mIrEffSensMcParam);    // 유효민감도_몬테카를로파라미터
        DumpTag(buffer, "mIrHwMcParam", mIrHwMcParam);    // 몬테카를로파라미터_Hull&White
        DumpTag(buffer, "mIrLowest", mIrLowest);    // 최저가치
        DumpTag(buffer, "mIrNotionalInfo", mIrNotionalInfo);    // 상품공통정보_금리관련
        DumpTag(buffer, "mIrTargetRedemption", mIrTargetRedemption);    // 목표상환
        DumpEnd(buffer);
        return buffer.ToString();
    }
}
} // namespace
