/*
 * Maps a plain cap/floor structure, two strings, a coupon schedule list, a monitoring list and a
 * coupon record, to and from a CMsg with number 4340, and renders it as text. Load reads each part
 * from its field number, ToMsg writes it back under the same number, and ToString dumps it in the
 * same order. Lists are refilled in place only when their array is present, while the coupon
 * record is recreated on every Load.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio {

/*==========================================================================
*프로그램 개요 : Plain금리 Cap/Floor 구조정보 입력구조체 M_IrCapFloor
*최초작성일 : 2021/06/23
*최종작성일 : 2021/06/23
==========================================================================*/

public class M_IrCapFloor : CMsgBase {
    //---struct field---
    public string sPayTmPt;   //만기시점/지급시점
    public string sPayRcvSect;   //지급수취구분
    public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;   //이자지급 SCHEDULE
    public ObservableCollection<M_IrCapFloorMon> maIrCapFloorMon;   //행사가격이벤트 모니터링
    public M_IrCapFloorCpn mIrCapFloorCpn;   //IR CAP FLOOR 쿠폰정보

	////////////////////////////////////
	// 기본생성자
	////////////////////////////////////
    public M_IrCapFloor() {
        // Load checks incoming messages against this number, and ToMsg uses it for the message it
        // creates.
        m_iMsgNum = 4340;
        m_sMsgName = "M_IrCapFloor";
    }

	////////////////////////////////////
	// mShrMemRead에서 데이타읽기.
	////////////////////////////////////
    public override void Load(CMsg p_pMsg) {
        // A null message returns before anything is touched, so every field keeps its previous
        // value.
        if (p_pMsg == null) { return; }
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		//---local variable---
        ObservableCollection<CMsg> paTempMsg = null;

        //sPayTmPt(만기시점/지급시점)
        sPayTmPt = p_pMsg.GetStrVal(378);

        //sPayRcvSect(지급수취구분)
        sPayRcvSect = p_pMsg.GetStrVal(772);

        //maIrCpnSchedule(이자지급 SCHEDULE)
        paTempMsg = p_pMsg.GetMsgArr(4631);
        if (paTempMsg != null) {
            if (maIrCpnSchedule == null) { maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>(); }
            // Clearing the existing instance instead of assigning a new one keeps
            // CollectionChanged handlers attached; an empty 4631 array results in an empty list.
            maIrCpnSchedule.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_IrCpnSchedule();
                vStruct.Load(vMsg);
                maIrCpnSchedule.Add(vStruct);
            }
        }

        //maIrCapFloorMon(행사가격이벤트 모니터링)
        paTempMsg = p_pMsg.GetMsgArr(4962);
        if (paTempMsg != null) {
            // If field 4962 is absent, the old list is kept.
            if (maIrCapFloorMon == null) { maIrCapFloorMon = new ObservableCollection<M_IrCapFloorMon>(); }
            // The same reuse applies here, so code bound to this collection sees the reload as a
            // clear followed by one add per row.
            maIrCapFloorMon.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_IrCapFloorMon();
                vStruct.Load(vMsg);
                maIrCapFloorMon.Add(vStruct);
            }
        }

        //mIrCapFloorCpn(IR CAP FLOOR 쿠폰정보)
        mIrCapFloorCpn = new M_IrCapFloorCpn();
        // The coupon record is rebuilt on each non-null Load, whether or not field 4968 is
        // present.
        mIrCapFloorCpn.Load(p_pMsg.GetMsgVal(4968));

    }

	////////////////////////////////////
	// message로 변환.
	////////////////////////////////////
    public override CMsg ToMsg() {
        // Both strings are written even when null, while lists and the coupon record are written
        // only when they are not null.
        CMsg rMsg = new CMsg(m_iMsgNum);

        //sPayTmPt(만기시점/지급시점)
        rMsg.SetValue(378, sPayTmPt);

        //sPayRcvSect(지급수취구분)
        rMsg.SetValue(772, sPayRcvSect);

        //maIrCpnSchedule(이자지급 SCHEDULE)
        if (maIrCpnSchedule != null) {
            foreach (M_IrCpnSchedule vStruct in maIrCpnSchedule) {
                // Schedule rows go out one SetValue each under 4631 in list order; a null list and
                // an empty list both add nothing.
                rMsg.SetValue(4631, vStruct.ToMsg());
            }
        }

        //maIrCapFloorMon(행사가격이벤트 모니터링)
        if (maIrCapFloorMon != null) {
            foreach (M_IrCapFloorMon vStruct in maIrCapFloorMon) {
                // Monitoring rows follow the same pattern under 4962.
                rMsg.SetValue(4962, vStruct.ToMsg());
            }
        }

        //mIrCapFloorCpn(IR CAP FLOOR 쿠폰정보)
        if (mIrCapFloorCpn != null) { rMsg.SetValue(4968, mIrCapFloorCpn.ToMsg()); }

        return rMsg;
    }

	////////////////////////////////////
	// string으로 변환.
	////////////////////////////////////
    public override string ToString() {
        // DumpBegin's builder collects every part in Load's order and is closed by DumpEnd.
        StringBuilder strBuf = DumpBegin(m_iMsgNum, m_sMsgName);

        //sPayTmPt(만기시점/지급시점)
        DumpTag(strBuf, "sPayTmPt", sPayTmPt);

        //sPayRcvSect(지급수취구분)
        DumpTag(strBuf, "sPayRcvSect", sPayRcvSect);

        //maIrCpnSchedule(이자지급 SCHEDULE)
        if (maIrCpnSchedule != null) {
            strBuf.Append("maIrCpnSchedule:[\n");
            for (int i = 0; i < maIrCpnSchedule.Count; ++i) {
                // Rows are prefixed "row[i] " with i from 0, and the element's ToString follows
                // with no separator added here.
                strBuf.Append(String.Format("row[{0}] ",i)+maIrCpnSchedule[i].ToString());
            }
            strBuf.Append("]\n");
        }

        //maIrCapFloorMon(행사가격이벤트 모니터링)
        if (maIrCapFloorMon != null) {
            // An empty monitoring list still prints its header and closing bracket, but a null one
            // is omitted entirely.
            strBuf.Append("maIrCapFloorMon:[\n");
            for (int i = 0; i < maIrCapFloorMon.Count; ++i) {
                strBuf.Append(String.Format("row[{0}] ",i)+maIrCapFloorMon[i].ToString());
            }
            strBuf.Append("]\n");
        }

        //mIrCapFloorCpn(IR CAP FLOOR 쿠폰정보)
        DumpTag(strBuf, "mIrCapFloorCpn", mIrCapFloorCpn);

        DumpEnd(strBuf);
        return strBuf.ToString();
    }
}

}
