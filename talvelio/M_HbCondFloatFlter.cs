/*
 * Maps a coupon-structure record to and from a CMsg with number 4256 and renders it as text. Load
 * fills two strings, three nested records and two lists from numbered fields of an incoming
 * message. ToMsg writes the same parts back under the same numbers, and ToString dumps them in the
 * same order. Lists are refilled in place when their array arrives, but nested single records are
 * recreated on every Load. Load and ToMsg both depend on m_iMsgNum, which the constructor sets.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio {

/*==========================================================================
*프로그램 개요 : 커스텀_쿠폰구간별 다중기초자산 Corridor by Ratio 구조정보 입력구조체 M_HbCondFloatFlter
*최초작성일 : 2023/05/17
*최종작성일 : 2023/07/14
==========================================================================*/

public class M_HbCondFloatFlter : CMsgBase {
    //---struct field---
    public string sCpnFreq;   //지급주기
    public string sPayTmPt;   //만기시점/지급시점
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;   //이자지급 SCHEDULE
    public M_HbCondFloatFlterPayoff mHbCondFloatFlterPayoff;   //조건부 변동금리 Payoff
    public ObservableCollection<M_HbCondFloatFlterMon> maHbCondFloatFlterMon;   //HB 조건부 변동금리 모니터링 정보

	////////////////////////////////////
	// 기본생성자
	////////////////////////////////////
    public M_HbCondFloatFlter() {
        // This number becomes the number of the message ToMsg creates, and Load passes it to
        // CheckMsgNum together with the incoming message's own number.
        m_iMsgNum = 4256;
        m_sMsgName = "M_HbCondFloatFlter";
    }

	////////////////////////////////////
	// mShrMemRead에서 데이타읽기.
	////////////////////////////////////
    public override void Load(CMsg p_pMsg) {
        // A null message leaves every field as it was, including lists and nested records from an
        // earlier Load.
        if (p_pMsg == null) { return; }
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		//---local variable---
        ObservableCollection<CMsg> paTempMsg = null;

        //sCpnFreq(지급주기)
        sCpnFreq = p_pMsg.GetStrVal(190);

        //sPayTmPt(만기시점/지급시점)
        sPayTmPt = p_pMsg.GetStrVal(378);

        //mInstInfo
        mInstInfo = new M_InstInfo();
        // Once Load gets this far, mInstInfo always becomes a new instance, even when field 4535
        // yields nothing, so an earlier value is never carried over.
        mInstInfo.Load(p_pMsg.GetMsgVal(4535));

        //maIrCpnSchedule(이자지급 SCHEDULE)
        paTempMsg = p_pMsg.GetMsgArr(4631);
        if (paTempMsg != null) {
            if (maIrCpnSchedule == null) { maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>(); }
            // The existing collection is cleared and refilled rather than replaced, so handlers on
            // its CollectionChanged event stay attached; an empty 4631 array leaves an empty list,
            // not null.
            maIrCpnSchedule.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_IrCpnSchedule();
                // Each row gets a fresh M_IrCpnSchedule and is appended, so list order matches the
                // order GetMsgArr returned.
                vStruct.Load(vMsg);
                maIrCpnSchedule.Add(vStruct);
            }
        }

        //mHbCondFloatFlterPayoff(조건부 변동금리 Payoff)
        mHbCondFloatFlterPayoff = new M_HbCondFloatFlterPayoff();
        // Like mInstInfo, the payoff record is rebuilt on each Load whether or not field 4888 is
        // present.
        mHbCondFloatFlterPayoff.Load(p_pMsg.GetMsgVal(4888));

        //maHbCondFloatFlterMon(HB 조건부 변동금리 모니터링 정보)
        paTempMsg = p_pMsg.GetMsgArr(4889);
        if (paTempMsg != null) {
            // The monitoring rows are kept as before when field 4889 is missing.
            if (maHbCondFloatFlterMon == null) { maHbCondFloatFlterMon = new ObservableCollection<M_HbCondFloatFlterMon>(); }
            maHbCondFloatFlterMon.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_HbCondFloatFlterMon();
                vStruct.Load(vMsg);
                maHbCondFloatFlterMon.Add(vStruct);
            }
        }

    }

	////////////////////////////////////
	// message로 변환.
	////////////////////////////////////
    public override CMsg ToMsg() {
        // The two strings are written unconditionally, even when null, while nested records and
        // lists are written only when they are not null.
        CMsg rMsg = new CMsg(m_iMsgNum);

        //sCpnFreq(지급주기)
        rMsg.SetValue(190, sCpnFreq);

        //sPayTmPt(만기시점/지급시점)
        rMsg.SetValue(378, sPayTmPt);

        //mInstInfo
        if (mInstInfo != null) { rMsg.SetValue(4535, mInstInfo.ToMsg()); }

        //maIrCpnSchedule(이자지급 SCHEDULE)
        if (maIrCpnSchedule != null) {
            foreach (M_IrCpnSchedule vStruct in maIrCpnSchedule) {
                // SetValue is called once per schedule row, all under field 4631, in list order; a
                // null list and an empty list both produce no 4631 entries at all.
                rMsg.SetValue(4631, vStruct.ToMsg());
            }
        }

        //mHbCondFloatFlterPayoff(조건부 변동금리 Payoff)
        if (mHbCondFloatFlterPayoff != null) { rMsg.SetValue(4888, mHbCondFloatFlterPayoff.ToMsg()); }

        //maHbCondFloatFlterMon(HB 조건부 변동금리 모니터링 정보)
        if (maHbCondFloatFlterMon != null) {
            foreach (M_HbCondFloatFlterMon vStruct in maHbCondFloatFlterMon) {
                // Monitoring rows likewise go out one SetValue call each under 4889, in the
                // collection's current order.
                rMsg.SetValue(4889, vStruct.ToMsg());
            }
        }

        return rMsg;
    }

	////////////////////////////////////
	// string으로 변환.
	////////////////////////////////////
    public override string ToString() {
        // The builder from DumpBegin is shared by every DumpTag and Append below and finished by
        // DumpEnd before it becomes the returned string.
        StringBuilder strBuf = DumpBegin(m_iMsgNum, m_sMsgName);

        //sCpnFreq(지급주기)
        DumpTag(strBuf, "sCpnFreq", sCpnFreq);

        //sPayTmPt(만기시점/지급시점)
        DumpTag(strBuf, "sPayTmPt", sPayTmPt);

        //mInstInfo
        DumpTag(strBuf, "mInstInfo", mInstInfo);

        //maIrCpnSchedule(이자지급 SCHEDULE)
        if (maIrCpnSchedule != null) {
            strBuf.Append("maIrCpnSchedule:[\n");
            for (int i = 0; i < maIrCpnSchedule.Count; ++i) {
                // Each element's own ToString follows a "row[i] " prefix with i counting from 0;
                // no separator is added here, so breaks between rows come only from the element's
                // text.
                strBuf.Append(String.Format("row[{0}] ",i)+maIrCpnSchedule[i].ToString());
            }
            strBuf.Append("]\n");
        }

        //mHbCondFloatFlterPayoff(조건부 변동금리 Payoff)
        DumpTag(strBuf, "mHbCondFloatFlterPayoff", mHbCondFloatFlterPayoff);

        //maHbCondFloatFlterMon(HB 조건부 변동금리 모니터링 정보)
        if (maHbCondFloatFlterMon != null) {
            // Reached only for a non-null list: an empty list still prints its name and brackets
            // with no rows between them, while a null list is left out of the dump entirely.
            strBuf.Append("maHbCondFloatFlterMon:[\n");
            for (int i = 0; i < maHbCondFloatFlterMon.Count; ++i) {
                strBuf.Append(String.Format("row[{0}] ",i)+maHbCondFloatFlterMon[i].ToString());
            }
            strBuf.Append("]\n");
        }

        DumpEnd(strBuf);
        return strBuf.ToString();
    }
}

}
