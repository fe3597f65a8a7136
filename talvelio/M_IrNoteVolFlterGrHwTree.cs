/*
 * Wraps five child messages under message number 3784: M_IrEffSensTreeParam, M_IrHwTreeParam,
 * M_IrNotionalInfo, M_IrTriggerRedemption and M_IrVolatility. Load creates each child and loads it
 * from the sub-message under its tag. ToMsg writes each non-null child back under the same tag,
 * and ToString lists them by name. Where the other note messages carry M_IrEffSensMcParam and
 * M_IrHwMcParam at 4599 and 4658, this one carries the tree-parameter children at 4600 and 4661.
 * The notional and trigger children keep the shared tags 4675 and 4696.
 */
using System;

namespace talvelio
{
//---------------------------------------------------------------------
// 파생상품 변동성조건식빌리게이팅Hull&White이항모형
//---------------------------------------------------------------------
public class M_IrNoteVolFlterGrHwTree : CMsgBase
{
    public M_IrEffSensTreeParam mIrEffSensTreeParam;    // 유효민감도_이항트리파라미터
    public M_IrHwTreeParam mIrHwTreeParam;    // 이항트리파라미터_Hull&White
    public M_IrNotionalInfo mIrNotionalInfo;    // 상품공통정보_금리관련
    public M_IrTriggerRedemption mIrTriggerRedemption;    // 트리거상환관련
    public M_IrVolatility mIrVolatility;    // 변동성

    //---------------------------------------------------------------------
    // 생성자, 되돌림코드 3784
    //---------------------------------------------------------------------
    public M_IrNoteVolFlterGrHwTree()
    {
        // Load, ToMsg and the dump header all take the message number from this field.
        m_iMsgNum = 3784;
        m_sMsgName = "M_IrNoteVolFlterGrHwTree";
    }

    //---------------------------------------------------------------------
    // 전문 로딩
    //---------------------------------------------------------------------
    public override void Load(CMsg p_pMsg)
    {
        // Returns quietly on null, leaving all children unchanged.
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // IrEffSensTreeParam
        mIrEffSensTreeParam = new M_IrEffSensTreeParam();
        // Tag 4600 is one above the 4599 used for M_IrEffSensMcParam elsewhere, so the two
        // parameter kinds cannot be confused when reading a message.
        mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

        // IrHwTreeParam
        mIrHwTreeParam = new M_IrHwTreeParam();
        mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

        // IrNotionalInfo
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

        // IrTriggerRedemption
        mIrTriggerRedemption = new M_IrTriggerRedemption();
        // M_IrTriggerRedemption.Load returns on a null message, so a missing sub-message leaves an
        // empty trigger object here rather than a null field.
        mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

        // IrVolatility
        mIrVolatility = new M_IrVolatility();
        mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
    }

    //---------------------------------------------------------------------
    // 전문 생성
    //---------------------------------------------------------------------
    public override CMsg ToMsg()
    {
        CMsg Msg = new CMsg(m_iMsgNum);
        // Each guarded child becomes a nested CMsg under its tag, in the same ascending order as
        // Load.
        if (mIrEffSensTreeParam != null) Msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());    // 유효민감도_이항트리파라미터
        if (mIrHwTreeParam != null) Msg.SetValue(4661, mIrHwTreeParam.ToMsg());    // 이항트리파라미터_Hull&White
        if (mIrNotionalInfo != null) Msg.SetValue(4675, mIrNotionalInfo.ToMsg());    // 상품공통정보_금리관련
        if (mIrTriggerRedemption != null) Msg.SetValue(4696, mIrTriggerRedemption.ToMsg());    // 트리거상환관련
        if (mIrVolatility != null) Msg.SetValue(4704, mIrVolatility.ToMsg());    // 변동성

        return Msg;
    }

    //---------------------------------------------------------------------
    // 전문 출력
    //---------------------------------------------------------------------
    public override String ToString()
    {
        var buffer = DumpBegin(m_iMsgNum, m_sMsgName);
        // Labels and order mirror ToMsg, one entry per child.
        DumpTag(buffer, "mIrEffSensTreeParam", mIrEffSensTreeParam);    // 유효민감도_이항트리파라미터
        DumpTag(buffer, "mIrHwTreeParam", mIrHwTreeParam);    // 이항트리파라미터_Hull&White
        DumpTag(buffer, "mIrNotionalInfo", mIrNotionalInfo);    // 상품공통정보_금리관련
        DumpTag(buffer, "mIrTriggerRedemption", mIrTriggerRedemption);    // 트리거상환관련
        DumpTag(buffer, "mIrVolatility", mIrVolatility);    // 변동성
        DumpEnd(buffer);
        return buffer.ToString();
    }
}
} // namespace
