/*
 * Maps a calculation date string, one cap/floor volatility curve and a list of rate curves to and
 * from a CMsg with number 4323, and dumps them as text. Load, ToMsg and ToString handle the three
 * parts in the same order and under the same field numbers: 558, 727 and 4602.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio {

/*==========================================================================
*프로그램 개요 : IR Cap Floor Black Model 계산용 입력구조체 M_IrBlkCapParam
*최초작성일 : 2021/12/15
*최종작성일 : 2022/04/18
==========================================================================*/

public class M_IrBlkCapParam : CMsgBase {
    //---struct field---
    public string nCalcDate;   //계산일
    public M_ZalravikCapVolCurve mZalravikCapVolCrv;   //CAP/FLOOR 변동성 커브
    public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB;   //기타통화 금리커브

	////////////////////////////////////
	// 기본생성자
	////////////////////////////////////
    public M_IrBlkCapParam() {
        // Load checks incoming messages against this number, and ToMsg stamps it on the messages
        // it creates.
        m_iMsgNum = 4323;
        m_sMsgName = "M_IrBlkCapParam";
    }

	////////////////////////////////////
	// mShrMemRead에서 데이타읽기.
	////////////////////////////////////
    public override void Load(CMsg p_pMsg) {
        // A null message changes nothing, so the date, curve and list keep their earlier values.
        if (p_pMsg == null) { return; }
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		//---local variable---
        ObservableCollection<CMsg> paTempMsg = null;

        //nCalcDate(계산일)
        nCalcDate = p_pMsg.GetDateVal(558);

        //mZalravikCapVolCrv(CAP/FLOOR 변동성 커브)
        mZalravikCapVolCrv = new M_ZalravikCapVolCurve();
        // The volatility curve is always a new instance after a non-null Load, even if field 727
        // is absent.
        mZalravikCapVolCrv.Load(p_pMsg.GetMsgVal(727));

        //maZalravikRateCrvB(기타통화 금리커브)
        paTempMsg = p_pMsg.GetMsgArr(4602);
        if (paTempMsg != null) {
            if (maZalravikRateCrvB == null) { maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>(); }
            // The list object is reused and emptied rather than replaced; an empty 4602 array
            // leaves it empty but not null.
            maZalravikRateCrvB.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_ZalravikRateCurveB();
                vStruct.Load(vMsg);
                maZalravikRateCrvB.Add(vStruct);
            }
        }

    }

	////////////////////////////////////
	// message로 변환.
	////////////////////////////////////
    public override CMsg ToMsg() {
        CMsg rMsg = new CMsg(m_iMsgNum);

        //nCalcDate(계산일)
        rMsg.SetValue(558, nCalcDate);

        //mZalravikCapVolCrv(CAP/FLOOR 변동성 커브)
        if (mZalravikCapVolCrv != null) { rMsg.SetValue(727, mZalravikCapVolCrv.ToMsg()); }

        //maZalravikRateCrvB(기타통화 금리커브)
        if (maZalravikRateCrvB != null) {
            foreach (M_ZalravikRateCurveB vStruct in maZalravikRateCrvB) {
                // Each rate curve is written as its own entry under 4602, in list order; a null or
                // empty list adds no 4602 entries.
                rMsg.SetValue(4602, vStruct.ToMsg());
            }
        }

        return rMsg;
    }

	////////////////////////////////////
	// string으로 변환.
	////////////////////////////////////
    public override string ToString() {
        StringBuilder strBuf = DumpBegin(m_iMsgNum, m_sMsgName);

        //nCalcDate(계산일)
        DumpTag(strBuf, "nCalcDate", nCalcDate);

        //mZalravikCapVolCrv(CAP/FLOOR 변동성 커브)
        DumpTag(strBuf, "mZalravikCapVolCrv", mZalravikCapVolCrv);

        //maZalravikRateCrvB(기타통화 금리커브)
        if (maZalravikRateCrvB != null) {
            // A null curve list is skipped in the dump, while an empty one prints just its name
            // and empty brackets.
            strBuf.Append("maZalravikRateCrvB:[\n");
            for (int i = 0; i < maZalravikRateCrvB.Count; ++i) {
                strBuf.Append(String.Format("row[{0}] ",i)+maZalravikRateCrvB[i].ToString());
            }
            strBuf.Append("]\n");
        }

        DumpEnd(strBuf);
        return strBuf.ToString();
    }
}

}
