/*
 * Wraps five child messages under message number 3741 and has no scalar fields of its own:
 * M_IrEffSensMcParam, M_IrAvg, M_IrHwMcParam, M_IrNotionalInfo and M_IrTriggerRedemption. Load
 * creates each child and passes it the sub-message stored under that child's tag. ToMsg nests each
 * non-null child's own ToMsg output under the same tag, and ToString dumps the children by name.
 * Tags 4599, 4658, 4675 and 4696 match those used for the same child types by the other note
 * messages here.
 */
using System;

namespace talvelio
{
//---------------------------------------------------------------------
// 파생상품평균조건식빌리게이팅Hull&White몬테카를로법
//---------------------------------------------------------------------
public class M_IrNoteAvgFlterGrHwMc : CMsgBase
{
    public M_IrEffSensMcParam mIrEffSensMcParam;    // 유효민감도_몬테카를로파라미터
    public M_IrAvg mIrAvg;    // 평균
    public M_IrHwMcParam mIrHwMcParam;    // 몬테카를로파라미터_Hull&White
    public M_IrNotionalInfo mIrNotionalInfo;    // 상품공통정보_금리관련
    public M_IrTriggerRedemption mIrTriggerRedemption;    // 트리거상환관련

    //---------------------------------------------------------------------
    // 생성자, 되돌림코드 3741
    //---------------------------------------------------------------------
    public M_IrNoteAvgFlterGrHwMc()
    {
        // Load checks against this number, ToMsg stamps it on the new CMsg and DumpBegin prints
        // it.
        m_iMsgNum = 3741;
        m_sMsgName = "M_IrNoteAvgFlterGrHwMc";
    }

    //---------------------------------------------------------------------
    // 전문 로딩
    //---------------------------------------------------------------------
    public override void Load(CMsg p_pMsg)
    {
        // A null message leaves all five child references as they were; for a new instance they
        // stay null.
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // IrEffSensMcParam
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        // Creating the child before loading means the reference is set even if GetMsgVal returns
        // null for the tag.
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

        // IrAvg
        mIrAvg = new M_IrAvg();
        mIrAvg.Load(p_pMsg.GetMsgVal(4617));

        // IrHwMcParam
        mIrHwMcParam = new M_IrHwMcParam();
        mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

        // IrNotionalInfo
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

        // IrTriggerRedemption
        mIrTriggerRedemption = new M_IrTriggerRedemption();
        // M_IrTriggerRedemption.Load returns at once on a null message. So if GetMsgVal gives null
        // for tag 4696, this field holds a new object with all its fields unset rather than null.
        mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
    }

    //---------------------------------------------------------------------
    // 전문 생성
    //---------------------------------------------------------------------
    public override CMsg ToMsg()
    {
        CMsg Msg = new CMsg(m_iMsgNum);
        // Children are written in ascending tag order (4599, 4617, 4658, 4675, 4696), the same
        // order Load reads them. A child left null on a hand-built object is simply omitted.
        if (mIrEffSensMcParam != null) Msg.SetValue(4599, mIrEffSensMcParam.ToMsg());    // 유효민감도_몬테카를로파라미터
        if (mIrAvg != null) Msg.SetValue(4617, mIrAvg.ToMsg());    // 평균
        if (mIrHwMcParam != null) Msg.SetValue(4658, mIrHwMcParam.ToMsg());    // 몬테카를로파라미터_Hull&White
        if (mIrNotionalInfo != null) Msg.SetValue(4675, mIrNotionalInfo.ToMsg());    // 상품공통정보_금리관련
        if (mIrTriggerRedemption != null) Msg.SetValue(4696, mIrTriggerRedemption.ToMsg());    // 트리거상환관련

        return Msg;
    }

    //---------------------------------------------------------------------
    // 전문 출력
    //---------------------------------------------------------------------
    public override String ToString()
    {
        var buffer = DumpBegin(m_iMsgNum, m_sMsgName);
        // The labels repeat the field names so the dump can be matched against the ToMsg tags
        // above.
        DumpTag(buffer, "mIrEffSensMcParam", mIrEffSensMcParam);    // 유효민감도_몬테카를로파라미터
        DumpTag(buffer, "mIrAvg", mIrAvg);    // 평균
        DumpTag(buffer, "mIrHwMcParam", mIrHwMcParam);    // 몬테카를로파라미터_Hull&White
        DumpTag(buffer, "mIrNotionalInfo", mIrNotionalInfo);    // 상품공통정보_금리관련
        DumpTag(buffer, "mIrTriggerRedemption", mIrTriggerRedemption);    // 트리거상환관련
        DumpEnd(buffer);
        return buffer.ToString();
    }
}
} // namespace
