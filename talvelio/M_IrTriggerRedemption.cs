/*
 * Carries message number 3681 with scalar inputs, one nested M_IrTriggerCondition child, result
 * fields and an integer collection. Load reads the scalars by tag, builds the child from the
 * sub-message under 4695, and fills iaAppPeriodNo from GetIntArr(5146). ToMsg writes the scalars,
 * the guarded child and then one SetValue call per collection element, all under their tags in
 * ascending order, and ToString dumps every field. Several note messages nest this class under tag
 * 4696.
 */
using System;
using System.Collections.ObjectModel;

namespace talvelio
{
//---------------------------------------------------------------------
// 트리거상환관련
//---------------------------------------------------------------------
public class M_IrTriggerRedemption : CMsgBase
{
    public Int32? iAppEndPeriodNo = null;    // (IN) 신청종료기간순서
    public Int32? iAppStartPeriodNo = null;    // (IN) 신청시작기간순서
    public String sCancelableRightSect;    // (IN) 취소권리구간
    public M_IrTriggerCondition mIrTriggerCondition;    // 트리거조건_금리관련
    public Int32? iEventObservedPeriodNo = null;    // (OUT) 사건관찰된기간순서
    public Boolean? bEventOccuredYN = null;    // (OUT) 사건발생여부
    public String sAppPeriodType;    // (OUT) 출력기간유형
    public ObservableCollection<Int32> iaAppPeriodNo;    // (OUT) 출력기간순서배열

    //---------------------------------------------------------------------
    // 생성자, 되돌림코드 3681
    //---------------------------------------------------------------------
    public M_IrTriggerRedemption()
    {
        // Used by CheckMsgNum in Load, by the CMsg constructor in ToMsg and by DumpBegin.
        m_iMsgNum = 3681;
        m_sMsgName = "M_IrTriggerRedemption";
    }

    //---------------------------------------------------------------------
    // 전문 로딩
    //---------------------------------------------------------------------
    public override void Load(CMsg p_pMsg)
    {
        // Returning here means a parent that gets no sub-message for this class still holds a new
        // object whose fields are all unset.
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
        iAppEndPeriodNo = p_pMsg.GetIntVal(117);
        iAppStartPeriodNo = p_pMsg.GetIntVal(118);
        sCancelableRightSect = p_pMsg.GetStrVal(786);

        // IrTriggerCondition
        mIrTriggerCondition = new M_IrTriggerCondition();
        // The child is created before loading, so after a non-null Load this reference is never
        // null.
        mIrTriggerCondition.Load(p_pMsg.GetMsgVal(4695));
        iEventObservedPeriodNo = p_pMsg.GetIntVal(5077);
        bEventOccuredYN = p_pMsg.GetBoolVal(5078);
        sAppPeriodType = p_pMsg.GetStrVal(5145);
        // The collection comes straight from GetIntArr and replaces any earlier one.
        iaAppPeriodNo = p_pMsg.GetIntArr(5146);
    }

    //---------------------------------------------------------------------
    // 전문 생성
    //---------------------------------------------------------------------
    public override CMsg ToMsg()
    {
        CMsg Msg = new CMsg(m_iMsgNum);
        Msg.SetValue(117, iAppEndPeriodNo);
        Msg.SetValue(118, iAppStartPeriodNo);
        Msg.SetValue(786, sCancelableRightSect);
        if (mIrTriggerCondition != null) Msg.SetValue(4695, mIrTriggerCondition.ToMsg());    // 트리거조건_금리관련
        Msg.SetValue(5077, iEventObservedPeriodNo);
        Msg.SetValue(5078, bEventOccuredYN);
        Msg.SetValue(5145, sAppPeriodType);
        // Each element is passed to SetValue on the same tag 5146, in collection order, after
        // conversion to Int32?. For example, {2, 4, 6} gives three calls: 2, then 4, then 6. A
        // null or empty collection adds nothing under this tag.
        if (iaAppPeriodNo != null) foreach (Int32? iVal in iaAppPeriodNo) Msg.SetValue(5146, iVal);

        return Msg;
    }

    //---------------------------------------------------------------------
    // 전문 출력
    //---------------------------------------------------------------------
    public override String ToString()
    {
        var buffer = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(buffer, "iAppEndPeriodNo", iAppEndPeriodNo);
        DumpTag(buffer, "iAppStartPeriodNo", iAppStartPeriodNo);
        DumpTag(buffer, "sCancelableRightSect", sCancelableRightSect);
        DumpTag(buffer, "mIrTriggerCondition", mIrTriggerCondition);    // 트리거조건_금리관련
        DumpTag(buffer, "iEventObservedPeriodNo", iEventObservedPeriodNo);
        DumpTag(buffer, "bEventOccuredYN", bEventOccuredYN);
        DumpTag(buffer, "sAppPeriodType", sAppPeriodType);
        // The whole collection is passed to DumpTag as one value; how its elements are printed is
        // decided there.
        DumpTag(buffer, "iaAppPeriodNo", iaAppPeriodNo);
        DumpEnd(buffer);
        return buffer.ToString();
    }
}
} // namespace
