/*
 * Carries message number 3651 as six nullable scalars: a period number, three day counts, a coupon
 * rate and a coupon-fixing flag. Load reads them from a CMsg by fixed integer tags, ToMsg writes
 * them back under the same tags, and ToString dumps them by field name. The tags match those of
 * M_IrSingleAccrFloaterMon for the fields the two share.
 */
using System;

namespace talvelio
{
//---------------------------------------------------------------------
// 1중금리적산_고정금리부채권_정산
//---------------------------------------------------------------------
public class M_IrSingleAccrFixedMon : CMsgBase
{
    public Int32? iPeriodNo = null;    // (IN) 기간순서
    public Int32? iMonDPst = null;    // 정산경과일수
    public Int32? iMonDTotal = null;    // 정산잔여일수
    public Int32? iMonDCndIn = null;    // 정산기간일수
    public Double? dCouponRate = null;    // (IN) 쿠폰금리
    public Boolean? bCouponFixingYN = null;    // (OUT) 쿠폰금리확정여부

    //---------------------------------------------------------------------
    // 생성자, 되돌림코드 3651
    //---------------------------------------------------------------------
    public M_IrSingleAccrFixedMon()
    {
        // The number checked in Load and written by ToMsg and DumpBegin.
        m_iMsgNum = 3651;
        m_sMsgName = "M_IrSingleAccrFixedMon";
    }

    //---------------------------------------------------------------------
    // 전문 로딩
    //---------------------------------------------------------------------
    public override void Load(CMsg p_pMsg)
    {
        // Null input leaves all six fields as they were, which is null on a fresh instance.
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
        // The three day counts use consecutive tags 805, 806 and 807, read in that order after the
        // period number.
        iPeriodNo = p_pMsg.GetIntVal(383);
        iMonDPst = p_pMsg.GetIntVal(805);
        iMonDTotal = p_pMsg.GetIntVal(806);
        iMonDCndIn = p_pMsg.GetIntVal(807);
        dCouponRate = p_pMsg.GetDblVal(4344);
        bCouponFixingYN = p_pMsg.GetBoolVal(4593);
    }

    //---------------------------------------------------------------------
    // 전문 생성
    //---------------------------------------------------------------------
    public override CMsg ToMsg()
    {
        CMsg Msg = new CMsg(m_iMsgNum);
        Msg.SetValue(383, iPeriodNo);
        Msg.SetValue(805, iMonDPst);
        Msg.SetValue(806, iMonDTotal);
        Msg.SetValue(807, iMonDCndIn);
        // The scalars are passed to SetValue with no null check, unlike the guarded child messages
        // in the wrapper classes; how a null is stored is up to CMsg.
        Msg.SetValue(4344, dCouponRate);
        Msg.SetValue(4593, bCouponFixingYN);

        return Msg;
    }

    //---------------------------------------------------------------------
    // 전문 출력
    //---------------------------------------------------------------------
    public override String ToString()
    {
        // The dump order follows the tags ascending, as in Load and ToMsg.
        var buffer = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(buffer, "iPeriodNo", iPeriodNo);
        DumpTag(buffer, "iMonDPst", iMonDPst);
        DumpTag(buffer, "iMonDTotal", iMonDTotal);
        DumpTag(buffer, "iMonDCndIn", iMonDCndIn);
        DumpTag(buffer, "dCouponRate", dCouponRate);
        DumpTag(buffer, "bCouponFixingYN", bCouponFixingYN);
        DumpEnd(buffer);
        return buffer.ToString();
    }
}
} // namespace
