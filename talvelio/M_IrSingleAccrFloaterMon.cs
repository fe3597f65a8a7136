/*
 * Carries message number 3652 as eight nullable scalars: a period number, three day counts, a
 * coupon rate, two fixing flags and a fixed compound index value. Load reads them by integer tag,
 * ToMsg writes them under the same tags, and ToString dumps them by field name. It reuses the tags
 * of M_IrSingleAccrFixedMon for the six fields they share (383, 805–807, 4344, 4593) and adds 4582
 * and 4604.
 */
using System;

namespace talvelio
{
//---------------------------------------------------------------------
// 1중금리적산_변동금리부채권_정산
//---------------------------------------------------------------------
public class M_IrSingleAccrFloaterMon : CMsgBase
{
    public Int32? iPeriodNo = null;    // (IN) 기간순서
    public Int32? iMonDPst = null;    // 정산경과일수
    public Int32? iMonDTotal = null;    // 정산잔여일수
    public Int32? iMonDCndIn = null;    // 정산기간일수
    public Double? dCouponRate = null;    // (INOUT) 쿠폰금리
    public Boolean? bCmpstRIdxFixingYN = null;    // (OUT) 복리지표금리확정여부
    public Boolean? bCouponFixingYN = null;    // (OUT) 쿠폰금리확정여부
    public Double? dFixedCmpstRIdx = null;    // (OUT) 확정복리지표금리

    //---------------------------------------------------------------------
    // 생성자, 되돌림코드 3652
    //---------------------------------------------------------------------
    public M_IrSingleAccrFloaterMon()
    {
        // The single message number used by the check in Load, the CMsg in ToMsg and the dump
        // header.
        m_iMsgNum = 3652;
        m_sMsgName = "M_IrSingleAccrFloaterMon";
    }

    //---------------------------------------------------------------------
    // 전문 로딩
    //---------------------------------------------------------------------
    public override void Load(CMsg p_pMsg)
    {
        // On null nothing is read, so the outputs from any earlier Load remain.
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
        iPeriodNo = p_pMsg.GetIntVal(383);
        iMonDPst = p_pMsg.GetIntVal(805);
        iMonDTotal = p_pMsg.GetIntVal(806);
        iMonDCndIn = p_pMsg.GetIntVal(807);
        // dCouponRate is marked as both input and output, and it is read and written like the
        // others; the class does not separate the two directions.
        dCouponRate = p_pMsg.GetDblVal(4344);
        // The two flags sit at 4582 and 4593 with dFixedCmpstRIdx at 4604, so Load interleaves
        // them in ascending tag order rather than grouping the flags.
        bCmpstRIdxFixingYN = p_pMsg.GetBoolVal(4582);
        bCouponFixingYN = p_pMsg.GetBoolVal(4593);
        dFixedCmpstRIdx = p_pMsg.GetDblVal(4604);
    }

    //---------------------------------------------------------------------
    // 전문 생성
    //---------------------------------------------------------------------
    public override CMsg ToMsg()
    {
        // Written in the same tag order as Load, so the two methods can be checked against each
        // other line by line.
        CMsg Msg = new CMsg(m_iMsgNum);
        Msg.SetValue(383, iPeriodNo);
        Msg.SetValue(805, iMonDPst);
        Msg.SetValue(806, iMonDTotal);
        Msg.SetValue(807, iMonDCndIn);
        Msg.SetValue(4344, dCouponRate);
        Msg.SetValue(4582, bCmpstRIdxFixingYN);
        Msg.SetValue(4593, bCouponFixingYN);
        Msg.SetValue(4604, dFixedCmpstRIdx);

        return Msg;
    }

    //---------------------------------------------------------------------
    // 전문 출력
    //---------------------------------------------------------------------
    public override String ToString()
    {
        // One dump entry per field, labelled with the field name.
        var buffer = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(buffer, "iPeriodNo", iPeriodNo);
        DumpTag(buffer, "iMonDPst", iMonDPst);
        DumpTag(buffer, "iMonDTotal", iMonDTotal);
        DumpTag(buffer, "iMonDCndIn", iMonDCndIn);
        DumpTag(buffer, "dCouponRate", dCouponRate);
        DumpTag(buffer, "bCmpstRIdxFixingYN", bCmpstRIdxFixingYN);
        DumpTag(buffer, "bCouponFixingYN", bCouponFixingYN);
        DumpTag(buffer, "dFixedCmpstRIdx", dFixedCmpstRIdx);
        DumpEnd(buffer);
        return buffer.ToString();
    }
}
} // namespace
