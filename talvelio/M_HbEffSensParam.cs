using System;
using System.Text;
namespace talvelio {

/*==========================================================================
*프로그램 개요 : HB 이펙티브 셀 계산 관련 structure M_HbEffSensParam
*최초작성일 : 2023/06/29
*최종작성일 : 2023/06/29
==========================================================================*/

public class M_HbEffSensParam : CMsgBase {
    //---struct field---
    public System.Nullable<bool> bReCalibYN = null;   //모델 파라미터 재캘리브레이션 여부
    public System.Nullable<bool> bDeltaYN = null;   //Delta계산 여부
    public System.Nullable<bool> bVegaYN = null;   //Vega계산 여부
    public System.Nullable<bool> bThetaYN = null;   //Theta계산 여부
    public System.Nullable<bool> bIrDeltaYN = null;   //Ir Delta 산출여부. Y값을 입력하면, 금리 민감도(IR Delta), 금리 Shift시나리오가 산출된다.
    public System.Nullable<bool> bFxVegaYN = null;   //주식행사환율 Change에 대한 Vega
    public System.Nullable<bool> bIrVegaYN = null;   //IR Vega산출여부
    public string sRDeltaType = null;   //Delta에 대한 민감도 타입
    public string sRVegaType = null;   //Vega에 대한 민감도 타입

	////////////////////////////////////
	// 기본생성자
	////////////////////////////////////
    public M_HbEffSensParam() {
        // Message number 4223 is checked by Load and stamped by ToMsg.
        m_iMsgNum = 4223;
        m_sMsgName = "M_HbEffSensParam";
    }

	////////////////////////////////////
	// mShrMemRead에서 데이타읽기.
	////////////////////////////////////
    public override void Load(CMsg p_pMsg) {
        // A null message leaves every flag and type string as it was.
        if (p_pMsg == null) { return; }
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        //bReCalibYN(모델 파라미터 재캘리브레이션 여부)
        bReCalibYN = p_pMsg.GetBoolVal(2655);

        //bDeltaYN(Delta계산 여부)
        bDeltaYN = p_pMsg.GetBoolVal(2656);

        //bVegaYN(Vega계산 여부)
        bVegaYN = p_pMsg.GetBoolVal(2657);

        //bThetaYN(Theta계산 여부)
        bThetaYN = p_pMsg.GetBoolVal(2658);

        //bIrDeltaYN(Ir Delta 산출여부. Y값을 입력하면, 금리 민감도(IR Delta), 금리 Shift시나리오가 산출된다.)
        bIrDeltaYN = p_pMsg.GetBoolVal(3060);

        //bFxVegaYN(주식행사환율 Change에 대한 Vega)
        bFxVegaYN = p_pMsg.GetBoolVal(4614);

        //sRDeltaType(Delta에 대한 민감도 타입)
        sRDeltaType = p_pMsg.GetStrVal(4715);

        //sRVegaType(Vega에 대한 민감도 타입)
        sRVegaType = p_pMsg.GetStrVal(4717);

        //bIrVegaYN(IR Vega산출여부)
        bIrVegaYN = p_pMsg.GetBoolVal(4766);

    }

	////////////////////////////////////
	// message로 변환.
	////////////////////////////////////
    public override CMsg ToMsg() {
        CMsg rMsg = new CMsg(m_iMsgNum);

        //bReCalibYN(모델 파라미터 재캘리브레이션 여부)
        rMsg.SetValue(2655, bReCalibYN); /*none pointer bool*/

        //bDeltaYN(Delta계산 여부)
        rMsg.SetValue(2656, bDeltaYN); /*none pointer bool*/

        //bVegaYN(Vega계산 여부)
        rMsg.SetValue(2657, bVegaYN); /*none pointer bool*/

        //bThetaYN(Theta계산 여부)
        rMsg.SetValue(2658, bThetaYN); /*none pointer bool*/

        //bIrDeltaYN(Ir Delta 산출여부. Y값을 입력하면, 금리 민감도(IR Delta), 금리 Shift시나리오가 산출된다.)
        rMsg.SetValue(3060, bIrDeltaYN); /*none pointer bool*/

        //bFxVegaYN(주식행사환율 Change에 대한 Vega)
        rMsg.SetValue(4614, bFxVegaYN); /*none pointer bool*/

        //sRDeltaType(Delta에 대한 민감도 타입)
        rMsg.SetValue(4715, sRDeltaType);

        //sRVegaType(Vega에 대한 민감도 타입)
        rMsg.SetValue(4717, sRVegaType);

        //bIrVegaYN(IR Vega산출여부)
        rMsg.SetValue(4766, bIrVegaYN); /*none pointer bool*/

        return rMsg;
    }

	////////////////////////////////////
	// string으로 변환.
	////////////////////////////////////
    public override string ToString() {
        StringBuilder strBuf = DumpBegin(m_iMsgNum, m_sMsgName);

        //bReCalibYN(모델 파라미터 재캘리브레이션 여부)
        DumpTag(strBuf, "bReCalibYN", bReCalibYN);

        //bDeltaYN(Delta계산 여부)
        DumpTag(strBuf, "bDeltaYN", bDeltaYN);

        //bVegaYN(Vega계산 여부)
        DumpTag(strBuf, "bVegaYN", bVegaYN);

        //bThetaYN(Theta계산 여부)
        DumpTag(strBuf, "bThetaYN", bThetaYN);

        //bIrDeltaYN(Ir Delta 산출여부. Y값을 입력하면, 금리 민감도(IR Delta), 금리 Shift시나리오가 산출된다.)
        DumpTag(strBuf, "bIrDeltaYN", bIrDeltaYN);

        //bFxVegaYN(주식행사환율 Change에 대한 Vega)
        DumpTag(strBuf, "bFxVegaYN", bFxVegaYN);

        //sRDeltaType(Delta에 대한 민감도 타입)
        DumpTag(strBuf, "sRDeltaType", sRDeltaType);

        //sRVegaType(Vega에 대한 민감도 타입)
        DumpTag(strBuf, "sRVegaType", sRVegaType);

        //bIrVegaYN(IR Vega산출여부)
        DumpTag(strBuf, "bIrVegaYN", bIrVegaYN);

        DumpEnd(strBuf);
        return strBuf.ToString();
    }
}

}
