/*
 * Carries message number 3637 to and from public fields. The fields are cap and floor values with
 * their flags, gearing, margin, a day-count string, two M_Range children, one M_CmpstRIdxC and two
 * M_CmpstRIdxB children, and a dOutRate result. Load reads each field from a CMsg by a fixed
 * numeric tag, building a new child object for each nested tag and handing it that sub-message.
 * ToMsg writes the same tags back in the same ascending order, and ToString dumps them by field
 * name. A field must use the same tag in Load and ToMsg for a message to round-trip.
 */
using System;

namespace talvelio
{
//---------------------------------------------------------------------
// 2중금리적산_변동금리부채권_쿠폰
//---------------------------------------------------------------------
public class M_IrDualAccrFloaterCpn : CMsgBase
{
    public Double? dCapRate = null;    // 상한금리율
    public String sDayCntConv;    // 일수계산규약
    public Double? dFloorRate = null;    // 하한금리율
    public Double? dGearing = null;    // 승수
    public Double? dMargin = null;    // 마진
    public M_Range mRangeCond;    // 범위조건_금리관련
    public M_Range mRangeCond2;    // 범위조건2_금리관련
    public Boolean? bCapRateYN = null;    // 상한금리여부
    public M_CmpstRIdxC mCmpstRIdxC;    // 복리지표금리_C_금리관련
    public M_CmpstRIdxB mCondCmpstRIdxB;    // 조건복리지표금리_B_금리관련
    public M_CmpstRIdxB mCondCmpstRIdxB2;    // 조건복리지표금리2_B_금리관련
    public Boolean? bFloorRateYN = null;    // 하한금리여부
    public Double? dOutRate = null;    // (OUT) 이자율

    //---------------------------------------------------------------------
    // 생성자, 되돌림코드 3637
    //---------------------------------------------------------------------
    public M_IrDualAccrFloaterCpn()
    {
        // m_iMsgNum is the one source for the message number. Load checks it against the incoming
        // message, ToMsg passes it to the new CMsg and ToString hands it to DumpBegin, so a change
        // here reaches all three.
        m_iMsgNum = 3637;
        m_sMsgName = "M_IrDualAccrFloaterCpn";
    }

    //---------------------------------------------------------------------
    // 전문 로딩
    //---------------------------------------------------------------------
    public override void Load(CMsg p_pMsg)
    {
        // A null message returns before anything is assigned, so the fields keep their prior
        // values. On a fresh instance that leaves the nullable scalars null and the child
        // references unassigned.
        if (p_pMsg == null)
            return;
        // Runs before any tag is read, comparing 3637 with the number the message reports for
        // itself. What happens on a mismatch is decided inside CheckMsgNum.
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
        dCapRate = p_pMsg.GetDblVal(166);
        sDayCntConv = p_pMsg.GetStrVal(200);
        dFloorRate = p_pMsg.GetDblVal(248);
        dGearing = p_pMsg.GetDblVal(275);
        dMargin = p_pMsg.GetDblVal(337);

        // RangeCond
        mRangeCond = new M_Range();
        // Each child gets a new instance before its Load runs, so after a non-null Load these
        // references are not null whatever GetMsgVal returns. The null guards in ToMsg then matter
        // only for objects filled by hand.
        mRangeCond.Load(p_pMsg.GetMsgVal(988));

        // RangeCond2
        mRangeCond2 = new M_Range();
        mRangeCond2.Load(p_pMsg.GetMsgVal(4572));
        bCapRateYN = p_pMsg.GetBoolVal(4575);

        // CmpstRIdxC
        mCmpstRIdxC = new M_CmpstRIdxC();
        mCmpstRIdxC.Load(p_pMsg.GetMsgVal(4579));

        // CondCmpstRIdxB
        mCondCmpstRIdxB = new M_CmpstRIdxB();
        mCondCmpstRIdxB.Load(p_pMsg.GetMsgVal(4589));

        // CondCmpstRIdxB2
        mCondCmpstRIdxB2 = new M_CmpstRIdxB();
        mCondCmpstRIdxB2.Load(p_pMsg.GetMsgVal(4590));
        bFloorRateYN = p_pMsg.GetBoolVal(4608);
        // The result field is read exactly like the inputs, so a message that comes back with a
        // computed rate loads into the same class.
        dOutRate = p_pMsg.GetDblVal(4739);
    }

    //---------------------------------------------------------------------
    // 전문 생성
    //---------------------------------------------------------------------
    public override CMsg ToMsg()
    {
        CMsg Msg = new CMsg(m_iMsgNum);
        // Scalars go to SetValue even when null. The child messages below are guarded instead,
        // because calling ToMsg on a null reference would throw.
        Msg.SetValue(166, dCapRate);
        Msg.SetValue(200, sDayCntConv);
        Msg.SetValue(248, dFloorRate);
        Msg.SetValue(275, dGearing);
        Msg.SetValue(337, dMargin);
        if (mRangeCond != null) Msg.SetValue(988, mRangeCond.ToMsg());    // 범위조건_금리관련
        if (mRangeCond2 != null) Msg.SetValue(4572, mRangeCond2.ToMsg());    // 범위조건2_금리관련
        Msg.SetValue(4575, bCapRateYN);
        if (mCmpstRIdxC != null) Msg.SetValue(4579, mCmpstRIdxC.ToMsg());    // 복리지표금리_C_금리관련
        if (mCondCmpstRIdxB != null) Msg.SetValue(4589, mCondCmpstRIdxB.ToMsg());    // 조건복리지표금리_B_금리관련
        if (mCondCmpstRIdxB2 != null) Msg.SetValue(4590, mCondCmpstRIdxB2.ToMsg());    // 조건복리지표금리2_B_금리관련
        Msg.SetValue(4608, bFloorRateYN);
        Msg.SetValue(4739, dOutRate);

        return Msg;
    }

    //---------------------------------------------------------------------
    // 전문 출력
    //---------------------------------------------------------------------
    public override String ToString()
    {
        // The dump labels are the field names as text and follow the ToMsg order, so a dump lines
        // up with the message layout; a new field needs an entry here as well as in Load and
        // ToMsg.
        var buffer = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(buffer, "dCapRate", dCapRate);
        DumpTag(buffer, "sDayCntConv", sDayCntConv);
        DumpTag(buffer, "dFloorRate", dFloorRate);
        DumpTag(buffer, "dGearing", dGearing);
        DumpTag(buffer, "dMargin", dMargin);
        DumpTag(buffer, "mRangeCond", mRangeCond);    // 범위조건_금리관련
        DumpTag(buffer, "mRangeCond2", mRangeCond2);    // 범위조건2_금리관련
        DumpTag(buffer, "bCapRateYN", bCapRateYN);
        DumpTag(buffer, "mCmpstRIdxC", mCmpstRIdxC);    // 복리지표금리_C_금리관련
        DumpTag(buffer, "mCondCmpstRIdxB", mCondCmpstRIdxB);    // 조건복리지표금리_B_금리관련
        DumpTag(buffer, "mCondCmpstRIdxB2", mCondCmpstRIdxB2);    // 조건복리지표금리2_B_금리관련
        DumpTag(buffer, "bFloorRateYN", bFloorRateYN);
        DumpTag(buffer, "dOutRate", dOutRate);
        DumpEnd(buffer);
        return buffer.ToString();
    }
}
} // namespace
