/*
 * Carries a swap structure as a CMsg with number 4289, made of two lists and six nested records.
 * Load reads each part from its numbered field, ToMsg writes them back under the same numbers in
 * the same order, and ToString prints them as text. The correlation rows and asset data lists are
 * refilled in place only when their arrays arrive, while every nested record is rebuilt on each
 * Load. Each part maps to its own field number; no code here relates one part to another.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
namespace talvelio {

/*==========================================================================
*프로그램 개요 : HB DUALIDX RNG ACCR BULLEISH 스왑 구조 M_HbSwapDualRngAccr
*최초작성일 : 2023/08/09
*최종작성일 : 2023/08/09
==========================================================================*/

public class M_HbSwapDualRngAccr : CMsgBase {
    //---struct field---
    public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;   //상관계수 행렬
    public M_HbNotionalInfo mHbNotionalInfo;   //노셔널정보
    public ObservableCollection<M_HbAssetData> maHbAssetData;   //기초자산정보
    public M_HbQuanto mHbQuanto;   //퀀토정보
    public M_HbEffSensParam mHbEffSensParam;
    public M_HbHwMcParam mHbHwMcParam;
    public M_HbIrNoteSide mHbIrNoteSide;   //ir 노트 고정금리, 변동금리 정보
    public M_HbDualIdxRngAccr mHbDualIdxRngAccr;   //DUAL INDEX RANGE ACCRUAL 정보

	////////////////////////////////////
	// 기본생성자
	////////////////////////////////////
    public M_HbSwapDualRngAccr() {
        // Used as the number of the message ToMsg builds, and handed to CheckMsgNum in Load
        // together with the incoming message's own number.
        m_iMsgNum = 4289;
        m_sMsgName = "M_HbSwapDualRngAccr";
    }

	////////////////////////////////////
	// mShrMemRead에서 데이타읽기.
	////////////////////////////////////
    public override void Load(CMsg p_pMsg) {
        // A null message returns at once and leaves all eight fields unchanged.
        if (p_pMsg == null) { return; }
        // CheckMsgNum runs before any field is assigned, so whatever it does on a mismatch happens
        // before this object changes.
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		//---local variable---
        ObservableCollection<CMsg> paTempMsg = null;

        //maZalravikUnderCorr(상관계수 행렬)
        paTempMsg = p_pMsg.GetMsgArr(2369);
        if (paTempMsg != null) {
            // The collection is created once and then reused; clearing and refilling it keeps
            // existing CollectionChanged subscribers attached, and an empty 2369 array leaves an
            // empty, non-null list.
            if (maZalravikUnderCorr == null) { maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>(); }
            maZalravikUnderCorr.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_ZalravikUnderCorr();
                vStruct.Load(vMsg);
                // Rows are appended as they come, so the correlation list keeps the order of the
                // incoming array.
                maZalravikUnderCorr.Add(vStruct);
            }
        }

        //mHbNotionalInfo
        mHbNotionalInfo = new M_HbNotionalInfo();
        // From here on, each nested record is replaced by a new instance on every Load that
        // reaches it, whether or not its field is in the message.
        mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));

        //maHbAssetData(기초자산정보)
        paTempMsg = p_pMsg.GetMsgArr(4898);
        if (paTempMsg != null) {
            // If field 4898 is absent, the prior list, possibly null, is kept.
            if (maHbAssetData == null) { maHbAssetData = new ObservableCollection<M_HbAssetData>(); }
            maHbAssetData.Clear();
            foreach (CMsg vMsg in paTempMsg) {
                var vStruct = new M_HbAssetData();
                vStruct.Load(vMsg);
                maHbAssetData.Add(vStruct);
            }
        }

        //mHbQuanto(퀀토정보)
        mHbQuanto = new M_HbQuanto();
        mHbQuanto.Load(p_pMsg.GetMsgVal(4899));

        //mHbEffSensParam
        mHbEffSensParam = new M_HbEffSensParam();
        // If GetMsgVal yields null for field 4901, M_HbEffSensParam.Load returns immediately, so
        // this field holds an instance whose nine flags and type strings are all null rather than
        // being null itself.
        mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));

        //mHbHwMcParam
        mHbHwMcParam = new M_HbHwMcParam();
        mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));

        //mHbIrNoteSide(ir 노트 고정금리, 변동금리 정보)
        mHbIrNoteSide = new M_HbIrNoteSide();
        mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));

        //mHbDualIdxRngAccr(DUAL INDEX RANGE ACCRUAL 정보)
        mHbDualIdxRngAccr = new M_HbDualIdxRngAccr();
        mHbDualIdxRngAccr.Load(p_pMsg.GetMsgVal(4908));

    }

	////////////////////////////////////
	// message로 변환.
	////////////////////////////////////
    public override CMsg ToMsg() {
        // Each call builds a new message; any field holding null is skipped, so the output has
        // entries only for parts that are set.
        CMsg rMsg = new CMsg(m_iMsgNum);

        //maZalravikUnderCorr(상관계수 행렬)
        if (maZalravikUnderCorr != null) {
            foreach (M_ZalravikUnderCorr vStruct in maZalravikUnderCorr) {
                // One SetValue per correlation row, all under 2369 and in list order; an empty
                // list writes nothing, exactly like a null one.
                rMsg.SetValue(2369, vStruct.ToMsg());
            }
        }

        //mHbNotionalInfo
        if (mHbNotionalInfo != null) { rMsg.SetValue(4897, mHbNotionalInfo.ToMsg()); }

        //maHbAssetData(기초자산정보)
        if (maHbAssetData != null) {
            foreach (M_HbAssetData vStruct in maHbAssetData) {
                // Asset rows follow the same rule under 4898: one entry per element, none for an
                // empty or null list.
                rMsg.SetValue(4898, vStruct.ToMsg());
            }
        }

        //mHbQuanto(퀀토정보)
        if (mHbQuanto != null) { rMsg.SetValue(4899, mHbQuanto.ToMsg()); }

        //mHbEffSensParam
        if (mHbEffSensParam != null) { rMsg.SetValue(4901, mHbEffSensParam.ToMsg()); }

        //mHbHwMcParam
        if (mHbHwMcParam != null) { rMsg.SetValue(4903, mHbHwMcParam.ToMsg()); }

        //mHbIrNoteSide(ir 노트 고정금리, 변동금리 정보)
        if (mHbIrNoteSide != null) { rMsg.SetValue(4904, mHbIrNoteSide.ToMsg()); }

        //mHbDualIdxRngAccr(DUAL INDEX RANGE ACCRUAL 정보)
        if (mHbDualIdxRngAccr != null) { rMsg.SetValue(4908, mHbDualIdxRngAccr.ToMsg()); }

        return rMsg;
    }

	////////////////////////////////////
	// string으로 변환.
	////////////////////////////////////
    public override string ToString() {
        // All parts are dumped into this one builder in the same order Load reads them.
        StringBuilder strBuf = DumpBegin(m_iMsgNum, m_sMsgName);

        //maZalravikUnderCorr(상관계수 행렬)
        if (maZalravikUnderCorr != null) {
            strBuf.Append("maZalravikUnderCorr:[\n");
            for (int i = 0; i < maZalravikUnderCorr.Count; ++i) {
                // Each row is written as "row[i] " with i from 0, followed directly by the
                // element's own ToString.
                strBuf.Append(String.Format("row[{0}] ",i)+maZalravikUnderCorr[i].ToString());
            }
            strBuf.Append("]\n");
        }

        //mHbNotionalInfo
        DumpTag(strBuf, "mHbNotionalInfo", mHbNotionalInfo);

        //maHbAssetData(기초자산정보)
        if (maHbAssetData != null) {
            // An empty asset list still prints its name and brackets, while a null one is omitted
            // from the dump.
            strBuf.Append("maHbAssetData:[\n");
            for (int i = 0; i < maHbAssetData.Count; ++i) {
                strBuf.Append(String.Format("row[{0}] ",i)+maHbAssetData[i].ToString());
            }
            strBuf.Append("]\n");
        }

        //mHbQuanto(퀀토정보)
        DumpTag(strBuf, "mHbQuanto", mHbQuanto);

        //mHbEffSensParam
        DumpTag(strBuf, "mHbEffSensParam", mHbEffSensParam);

        //mHbHwMcParam
        DumpTag(strBuf, "mHbHwMcParam", mHbHwMcParam);

        //mHbIrNoteSide(ir 노트 고정금리, 변동금리 정보)
        DumpTag(strBuf, "mHbIrNoteSide", mHbIrNoteSide);

        //mHbDualIdxRngAccr(DUAL INDEX RANGE ACCRUAL 정보)
        DumpTag(strBuf, "mHbDualIdxRngAccr", mHbDualIdxRngAccr);

        DumpEnd(strBuf);
        return strBuf.ToString();
    }
}

}
