using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio {

/*==========================================================================
*프로그램 개요 : 이자율 스왑션 H/W 모델 스프레드 계산 산출물 M_IrSwptnHwOut
*최초작성일 : 2023/08/23
*최종작성일 : 2023/08/23
==========================================================================*/

public class M_IrSwptnHwOut : CMsgBase {
    //---struct field---
    public ObservableCollection<M_IrHwCalibParamOut> maIrHwCalibParamOut;   //H/W모델 Calibration 결과
    public M_IrNotePrice mIrNotePrice;   //Payer side IR노트 가격 산출물 
    public M_IrNotePrice mIrNotePrice2;   //Receiver side IR노트 가격 산출물 
    public M_IrSwapNetPrice mIrSwapNetPrice;   //IR스왑의 NetPrice관련 산출물
    public Nullable<double> dSwptnPrice = null;   //이자율스왑션 예상손익
    public M_IrSwptnEffSens mIrSwptnEffSens;   //IR스왑션의 Delta, Vega산출물

	////////////////////////////////////
	// 기본생성자
	////////////////////////////////////
    public M_IrSwptnHwOut() {
        // Message number 4388 is the identity that Load checks against each incoming message and
        // that ToMsg stamps on each outgoing one. Changing it breaks both directions.
        m_iMsgNum = 4388;
        m_sMsgName = "M_IrSwptnHwOut";
    }

	////////////////////////////////////
	// mShrMemRead에서 데이타읽기.
	////////////////////////////////////
    public override void Load(CMsg p_pMsg) {
        // A null message leaves every field as it was, so a failed lookup by the caller does not
        // clear an earlier load.
        if (p_pMsg == null) { return; }
        // This runs before any field is read, so a message of another type is compared against
        // this class's number first.
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		//---local variable---
        ObservableCollection<CMsg> paTempMsg = null;

        //maIrHwCalibParamOut(H/W모델 Calibration 결과)
        paTempMsg = p_pMsg.GetMsgArr(4660);
        // If field 4660 is absent, the collection keeps whatever it held before, including null.
        if (paTempMsg != null) {
            if (maIrHwCalibParamOut == null) { maIrHwCalibParamOut = new ObservableCollection<M_IrHwCalibParamOut>(); }
            maIrHwCalibParamOut.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_IrHwCalibParamOut();
                vStruct.Load(vMsg);
                maIrHwCalibParamOut.Add(vStruct);
            }
        }

        //mIrNotePrice(Payer side IR노트 가격 산출물 )
        mIrNotePrice = new M_IrNotePrice();
        // A new object replaces the old one on every load, whether or not field 4673 is present,
        // so this member is never null after Load.
        mIrNotePrice.Load(p_pMsg.GetMsgVal(4673));

        //mIrNotePrice2(Receiver side IR노트 가격 산출물 )
        mIrNotePrice2 = new M_IrNotePrice();
        // Field 4674 holds the receiver side and 4673 the payer side. Swapping them would swap the
        // two legs silently.
        mIrNotePrice2.Load(p_pMsg.GetMsgVal(4674));

        //mIrSwapNetPrice(IR스왑의 NetPrice관련 산출물)
        mIrSwapNetPrice = new M_IrSwapNetPrice();
        mIrSwapNetPrice.Load(p_pMsg.GetMsgVal(4692));

        //dSwptnPrice(이자율스왑션 예상손익)
        dSwptnPrice = p_pMsg.GetDblVal(4955);

        //mIrSwptnEffSens(IR스왑션의 Delta, Vega산출물)
        mIrSwptnEffSens = new M_IrSwptnEffSens();
        // This member is also replaced on every load, like the other single sub-messages.
        mIrSwptnEffSens.Load(p_pMsg.GetMsgVal(4990));

    }

	////////////////////////////////////
	// message로 변환.
	////////////////////////////////////
    public override CMsg ToMsg() {
        // Each call builds a new message, so the result does not share state with earlier calls.
        CMsg rMsg = new CMsg(m_iMsgNum);

        //maIrHwCalibParamOut(H/W모델 Calibration 결과)
        if (maIrHwCalibParamOut != null) {
            foreach (M_IrHwCalibParamOut vStruct in maIrHwCalibParamOut) {
                // The list goes out as field 4660 repeated once per row, in list order. A null
                // list and an empty list both write nothing.
                rMsg.SetValue(4660, vStruct.ToMsg());
            }
        }

        //mIrNotePrice(Payer side IR노트 가격 산출물 )
        if (mIrNotePrice != null) { rMsg.SetValue(4673, mIrNotePrice.ToMsg()); }

        //mIrNotePrice2(Receiver side IR노트 가격 산출물 )
        if (mIrNotePrice2 != null) { rMsg.SetValue(4674, mIrNotePrice2.ToMsg()); }

        //mIrSwapNetPrice(IR스왑의 NetPrice관련 산출물)
        if (mIrSwapNetPrice != null) { rMsg.SetValue(4692, mIrSwapNetPrice.ToMsg()); }

        //dSwptnPrice(이자율스왑션 예상손익)
        rMsg.SetValue(4955, dSwptnPrice); /*none pointer double*/

        //mIrSwptnEffSens(IR스왑션의 Delta, Vega산출물)
        if (mIrSwptnEffSens != null) { rMsg.SetValue(4990, mIrSwptnEffSens.ToMsg()); }

        // dSwptnPrice is written even when it is null. Only the sub-messages and the list are
        // skipped when null.
        return rMsg;
    }

	////////////////////////////////////
	// string으로 변환.
	////////////////////////////////////
    public override string ToString() {
        StringBuilder strBuf = DumpBegin(m_iMsgNum, m_sMsgName);

        //maIrHwCalibParamOut(H/W모델 Calibration 결과)
        if (maIrHwCalibParamOut != null) {
            strBuf.Append("maIrHwCalibParamOut:[\n");
            for (int i = 0; i < maIrHwCalibParamOut.Count; ++i) {
                // The row prefix is the zero-based list index, for example "row[0] " and then
                // "row[1] " for two rows.
                strBuf.Append(String.Format("row[{0}] ",i)+maIrHwCalibParamOut[i].ToString());
            }
            strBuf.Append("]\n");
        }

        //mIrNotePrice(Payer side IR노트 가격 산출물 )
        DumpTag(strBuf, "mIrNotePrice", mIrNotePrice);

        //mIrNotePrice2(Receiver side IR노트 가격 산출물 )
        DumpTag(strBuf, "mIrNotePrice2", mIrNotePrice2);

        //mIrSwapNetPrice(IR스왑의 NetPrice관련 산출물)
        DumpTag(strBuf, "mIrSwapNetPrice", mIrSwapNetPrice);

        //dSwptnPrice(이자율스왑션 예상손익)
        DumpTag(strBuf, "dSwptnPrice", dSwptnPrice);

        //mIrSwptnEffSens(IR스왑션의 Delta, Vega산출물)
        DumpTag(strBuf, "mIrSwptnEffSens", mIrSwptnEffSens);

        DumpEnd(strBuf);
        return strBuf.ToString();
    }
}

}
