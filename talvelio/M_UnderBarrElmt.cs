/*
 * Pairs an underlying code string with one barrier-event record and maps them to and from a CMsg
 * with number 4253, using field 638 for the code and field 930 for the record, then renders both
 * as text.
 */
using System.Text;
namespace talvelio {
/*==========================================================================
*프로그램 개요 : 기초자산/배리어엘리먼트 Pair M_UnderBarrElmt
*최초작성일 : 2023/08/30
*최종작성일 : 2023/08/30
==========================================================================*/

public class M_UnderBarrElmt : CMsgBase {
    //---struct field---
    public string sUnderCd;   //기초자산코드
    public M_BarrElmt mBarrElmt1;   //배리어 이벤트정보

	////////////////////////////////////
	// 기본생성자
	////////////////////////////////////
    public M_UnderBarrElmt() {
        m_iMsgNum = 4253;
        m_sMsgName = "M_UnderBarrElmt";
    }

	////////////////////////////////////
	// mShrMemRead에서 데이타읽기.
	////////////////////////////////////
    public override void Load(CMsg p_pMsg) {
        // A null message leaves both the code and the barrier record unchanged.
        if (p_pMsg == null) { return; }
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        //sUnderCd(기초자산코드)
        sUnderCd = p_pMsg.GetStrVal(638);

        //mBarrElmt1(배리어 이벤트정보)
        mBarrElmt1 = new M_BarrElmt();
        // After a non-null Load, the barrier record is always a new instance, even when field 930
        // is missing.
        mBarrElmt1.Load(p_pMsg.GetMsgVal(930));

    }

	////////////////////////////////////
	// message로 변환.
	////////////////////////////////////
    public override CMsg ToMsg() {
        // The code is written even when null, but the barrier record only when it is set.
        CMsg rMsg = new CMsg(m_iMsgNum);

        //sUnderCd(기초자산코드)
        rMsg.SetValue(638, sUnderCd);

        //mBarrElmt1(배리어 이벤트정보)
        if (mBarrElmt1 != null) { rMsg.SetValue(930, mBarrElmt1.ToMsg()); }

        return rMsg;
    }

	////////////////////////////////////
	// string으로 변환.
	////////////////////////////////////
    public override string ToString() {
        StringBuilder strBuf = DumpBegin(m_iMsgNum, m_sMsgName);

        //sUnderCd(기초자산코드)
        DumpTag(strBuf, "sUnderCd", sUnderCd);

        //mBarrElmt1(배리어 이벤트정보)
        DumpTag(strBuf, "mBarrElmt1", mBarrElmt1);

        DumpEnd(strBuf);
        return strBuf.ToString();
    }
}

}
