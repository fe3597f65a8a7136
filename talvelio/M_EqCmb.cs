using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio {

/*==========================================================================
*프로그램 개요 : M_EqCmb
*최초작성일 : 2022/02/23
*최종작성일 : 2022/02/23
==========================================================================*/

public class M_EqCmb : CMsgBase {
    //---struct field---
    public ObservableCollection<M_MonDataCmb> maMonDataCmb;
    public M_SensitivityB mSensitivityB;   //sensitivity-상품별 Greek 산출용 정보
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;   //Riskless 금리 - Forward Rate계산용
    public M_RateCrvB mDcntCrv;   //Discount Curve
    public M_OptSched mOptSched;
    public ObservableCollection<M_OptCmb> maOptCmb;   //상품별 옵션정보, 조건전, 조건후별, 지급별 payoff 계산에 필요한 기초자산정보, 파생상품정보를 위한 구조정보

	////////////////////////////////////
	// 기본생성자
	////////////////////////////////////
    public M_EqCmb() {
        // Message number 4316 is checked on Load and stamped by ToMsg.
        m_iMsgNum = 4316;
        m_sMsgName = "M_EqCmb";
    }

	////////////////////////////////////
	// mShrMemRead에서 데이타읽기.
	////////////////////////////////////
    public override void Load(CMsg p_pMsg) {
        // A null message leaves all eight members unchanged.
        if (p_pMsg == null) { return; }
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		//---local variable---
        ObservableCollection<CMsg> paTempMsg = null;

        //maMonDataCmb
        paTempMsg = p_pMsg.GetMsgArr(1076);
        if (paTempMsg != null) {
            if (maMonDataCmb == null) { maMonDataCmb = new ObservableCollection<M_MonDataCmb>(); }
            maMonDataCmb.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_MonDataCmb();
                vStruct.Load(vMsg);
                maMonDataCmb.Add(vStruct);
            }
        }

        //mSensitivityB(sensitivity-상품별 Greek 산출용 정보)
        mSensitivityB = new M_SensitivityB();
        // The single sub-messages (4532, 4535, 4537, 4566) are each replaced with a new object on
        // every load, whether or not their field is present.
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

        //maUnderData
        paTempMsg = p_pMsg.GetMsgArr(4534);
        if (paTempMsg != null) {
            if (maUnderData == null) { maUnderData = new ObservableCollection<M_UnderData>(); }
            maUnderData.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_UnderData();
                vStruct.Load(vMsg);
                maUnderData.Add(vStruct);
            }
        }

        //mInstInfo
        mInstInfo = new M_InstInfo();
        mInstInfo.Load(p_pMsg.GetMsgVal(4535));

        //maRisklessCrv(Riskless 금리 - Forward Rate계산용)
        paTempMsg = p_pMsg.GetMsgArr(4536);
        // Riskless curves follow the same rule as the other lists: created only if null, and kept
        // as before when field 4536 is missing.
        if (paTempMsg != null) {
            if (maRisklessCrv == null) { maRisklessCrv = new ObservableCollection<M_RateCrvB>(); }
            maRisklessCrv.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_RateCrvB();
                vStruct.Load(vMsg);
                maRisklessCrv.Add(vStruct);
            }
        }

        //mDcntCrv(Discount Curve)
        mDcntCrv = new M_RateCrvB();
        // The discount curve uses the same type as the riskless curves but is read as a single
        // value from field 4537, not as an array.
        mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

        //mOptSched
        mOptSched = new M_OptSched();
        mOptSched.Load(p_pMsg.GetMsgVal(4566));

        //maOptCmb(상품별 옵션정보, 조건전, 조건후별, 지급별 payoff 계산에 필요한 기초자산정보, 파생상품정보를 위한 구조정보)
        paTempMsg = p_pMsg.GetMsgArr(4938);
        if (paTempMsg != null) {
            // The option rows are added in message order.
            if (maOptCmb == null) { maOptCmb = new ObservableCollection<M_OptCmb>(); }
            maOptCmb.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_OptCmb();
                vStruct.Load(vMsg);
                maOptCmb.Add(vStruct);
            }
        }

    }

	////////////////////////////////////
	// message로 변환.
	////////////////////////////////////
    public override CMsg ToMsg() {
        CMsg rMsg = new CMsg(m_iMsgNum);

        //maMonDataCmb
        if (maMonDataCmb != null) {
            foreach (M_MonDataCmb vStruct in maMonDataCmb) {
                // Every list goes out as a field number repeated once per row. A null list and an
                // empty list both write nothing, so the receiver cannot tell them apart.
                rMsg.SetValue(1076, vStruct.ToMsg());
            }
        }

        //mSensitivityB(sensitivity-상품별 Greek 산출용 정보)
        if (mSensitivityB != null) { rMsg.SetValue(4532, mSensitivityB.ToMsg()); }

        //maUnderData
        if (maUnderData != null) {
            foreach (M_UnderData vStruct in maUnderData) {
                rMsg.SetValue(4534, vStruct.ToMsg());
            }
        }

        //mInstInfo
        if (mInstInfo != null) { rMsg.SetValue(4535, mInstInfo.ToMsg()); }

        //maRisklessCrv(Riskless 금리 - Forward Rate계산용)
        if (maRisklessCrv != null) {
            foreach (M_RateCrvB vStruct in maRisklessCrv) {
                // The riskless curves are written as repeated 4536 entries, and the discount curve
                // as one 4537 entry. Keep the two numbers distinct.
                rMsg.SetValue(4536, vStruct.ToMsg());
            }
        }

        //mDcntCrv(Discount Curve)
        if (mDcntCrv != null) { rMsg.SetValue(4537, mDcntCrv.ToMsg()); }

        //mOptSched
        if (mOptSched != null) { rMsg.SetValue(4566, mOptSched.ToMsg()); }

        //maOptCmb(상품별 옵션정보, 조건전, 조건후별, 지급별 payoff 계산에 필요한 기초자산정보, 파생상품정보를 위한 구조정보)
        if (maOptCmb != null) {
            foreach (M_OptCmb vStruct in maOptCmb) {
                // Row order in maOptCmb is kept on the wire because the rows are written in list
                // order.
                rMsg.SetValue(4938, vStruct.ToMsg());
            }
        }

        return rMsg;
    }

	////////////////////////////////////
	// string으로 변환.
	////////////////////////////////////
    public override string ToString() {
        StringBuilder strBuf = DumpBegin(m_iMsgNum, m_sMsgName);

        //maMonDataCmb
        if (maMonDataCmb != null) {
            strBuf.Append("maMonDataCmb:[\n");
            for (int i = 0; i < maMonDataCmb.Count; ++i) {
                // Each list dump opens with its name and "[" and closes with "]". Rows are
                // prefixed with their zero-based index.
                strBuf.Append(String.Format("row[{0}] ",i)+maMonDataCmb[i].ToString());
            }
            strBuf.Append("]\n");
        }

        //mSensitivityB(sensitivity-상품별 Greek 산출용 정보)
        DumpTag(strBuf, "mSensitivityB", mSensitivityB);

        //maUnderData
        if (maUnderData != null) {
            strBuf.Append("maUnderData:[\n");
            for (int i = 0; i < maUnderData.Count; ++i) {
                strBuf.Append(String.Format("row[{0}] ",i)+maUnderData[i].ToString());
            }
            strBuf.Append("]\n");
        }

        //mInstInfo
        DumpTag(strBuf, "mInstInfo", mInstInfo);

        //maRisklessCrv(Riskless 금리 - Forward Rate계산용)
        if (maRisklessCrv != null) {
            strBuf.Append("maRisklessCrv:[\n");
            for (int i = 0; i < maRisklessCrv.Count; ++i) {
                strBuf.Append(String.Format("row[{0}] ",i)+maRisklessCrv[i].ToString());
            }
            strBuf.Append("]\n");
        }

        //mDcntCrv(Discount Curve)
        DumpTag(strBuf, "mDcntCrv", mDcntCrv);

        //mOptSched
        DumpTag(strBuf, "mOptSched", mOptSched);

        //maOptCmb(상품별 옵션정보, 조건전, 조건후별, 지급별 payoff 계산에 필요한 기초자산정보, 파생상품정보를 위한 구조정보)
        if (maOptCmb != null) {
            strBuf.Append("maOptCmb:[\n");
            for (int i = 0; i < maOptCmb.Count; ++i) {
                strBuf.Append(String.Format("row[{0}] ",i)+maOptCmb[i].ToString());
            }
            strBuf.Append("]\n");
        }

        DumpEnd(strBuf);
        return strBuf.ToString();
    }
}

}
