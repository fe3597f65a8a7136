/*
 * Turns message number 3586 into typed fields and back again. Load pulls nested values and arrays
 * out of a CMsg by fixed keys, ToMsg rebuilds a CMsg from the fields that are set, and ToString
 * prints them via the base class dump helpers. The keys and field types match M_EqAccrBin, so the
 * message number set in the constructor is what tells the two apart. Field order is the same in
 * all three methods, starting at 4503 and ending at 4566.
 */
using System;

namespace talvelio {
/// <summary>
/// Every field is public and may be null, and ToMsg and ToString check each one before use. Load
/// sets the six single fields but leaves the three collections null until an array arrives.
/// </summary>
public class M_FxAccrBin : CMsgBase {
    public  M_OptAccrBin  mOptAccrBin;
    public  M_MonAccr  mMonAccr;
    public  M_SensitivityB  mSensitivityB;
    public  System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>  maUnderSpecB;
    public  System.Collections.ObjectModel.ObservableCollection<M_UnderData>  maUnderData;
    public  M_InstInfo  mInstInfo;
    public  System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>  maRisklessCrv;
    public  M_RateCrvB  mDcntCrv;
    public  M_OptSched  mOptSched;

    /// <summary>
    /// The CMsg created by ToMsg carries 3586, and Load compares the incoming message's own number
    /// with it.
    /// </summary>
    public M_FxAccrBin() {
        m_iMsgNum = 3586;
        m_sMsgName = "M_FxAccrBin";
    }

    public override void  Load( CMsg p_pMsg) {
        if (p_pMsg == null ) {
            return ;
        }
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        System.Collections.ObjectModel.ObservableCollection<CMsg>  pMsgArr = null;

        mOptAccrBin = new M_OptAccrBin();
        mOptAccrBin.Load(p_pMsg.GetMsgVal(4503));
        mMonAccr = new M_MonAccr();
        mMonAccr.Load(p_pMsg.GetMsgVal(4510));
        mSensitivityB = new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

        // An absent array under 4533 leaves maUnderSpecB as it was, including rows from an earlier
        // Load. A present array replaces all rows; for example, 4 old rows and an array of 1 leave
        // 1.
        pMsgArr = p_pMsg.GetMsgArr(4533);
        if (pMsgArr != null ) {
            if (maUnderSpecB == null ) {
                maUnderSpecB = new System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>();
            }
            maUnderSpecB.Clear();
            foreach (CMsg pMsg in pMsgArr) {
                M_UnderSpecB pObj = new M_UnderSpecB();
                pObj.Load(pMsg);
                maUnderSpecB.Add(pObj);
            }
        }

        pMsgArr = p_pMsg.GetMsgArr(4534);
        if (pMsgArr != null ) {
            if (maUnderData == null ) {
                maUnderData = new System.Collections.ObjectModel.ObservableCollection<M_UnderData>();
            }
            maUnderData.Clear();
            foreach (CMsg pMsg in pMsgArr) {
                M_UnderData pObj = new M_UnderData();
                pObj.Load(pMsg);
                maUnderData.Add(pObj);
            }
        }
        mInstInfo = new M_InstInfo();
        mInstInfo.Load(p_pMsg.GetMsgVal(4535));

        pMsgArr = p_pMsg.GetMsgArr(4536);
        if (pMsgArr != null ) {
            if (maRisklessCrv == null ) {
                maRisklessCrv = new System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>();
            }
            maRisklessCrv.Clear();
            foreach (CMsg pMsg in pMsgArr) {
                M_RateCrvB pObj = new M_RateCrvB();
                pObj.Load(pMsg);
                maRisklessCrv.Add(pObj);
            }
        }
        mDcntCrv = new M_RateCrvB();
        mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
        mOptSched = new M_OptSched();
        mOptSched.Load(p_pMsg.GetMsgVal(4566));

        return ;
    }

    /// <summary>
    /// Nothing is written for a null field, so a default-constructed object yields a CMsg built
    /// from the number alone, with no SetValue calls.
    /// </summary>
    public override CMsg  ToMsg() {
        CMsg p_pMsg = new CMsg(m_iMsgNum);

        if (mOptAccrBin != null ) {
            p_pMsg.SetValue(4503,mOptAccrBin.ToMsg());
        }
        if (mMonAccr != null ) {
            p_pMsg.SetValue(4510,mMonAccr.ToMsg());
        }
        if (mSensitivityB != null ) {
            p_pMsg.SetValue(4532,mSensitivityB.ToMsg());
        }
        // There is one SetValue call per element, all under key 4533 and in collection order: two
        // rows mean two calls, and zero rows mean none.
        if (maUnderSpecB != null ) {
            foreach ( M_UnderSpecB  pObj in maUnderSpecB ) {
                p_pMsg.SetValue(4533, pObj.ToMsg());
            }
        }
        if (maUnderData != null ) {
            foreach ( M_UnderData  pObj in maUnderData ) {
                p_pMsg.SetValue(4534, pObj.ToMsg());
            }
        }
        if (mInstInfo != null ) {
            p_pMsg.SetValue(4535,mInstInfo.ToMsg());
        }
        if (maRisklessCrv != null ) {
            foreach ( M_RateCrvB  pObj in maRisklessCrv ) {
                p_pMsg.SetValue(4536, pObj.ToMsg());
            }
        }
        if (mDcntCrv != null ) {
            p_pMsg.SetValue(4537,mDcntCrv.ToMsg());
        }
        if (mOptSched != null ) {
            p_pMsg.SetValue(4566,mOptSched.ToMsg());
        }

        return p_pMsg;
    }

    /// <summary>
    /// Fields print in ToMsg's order. DumpTag gets every single field, null or not, and the three
    /// collections are written out here.
    /// </summary>
    public override string  ToString() {
        System.Text.StringBuilder p_pSb = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(p_pSb, "mOptAccrBin", mOptAccrBin);
        DumpTag(p_pSb, "mMonAccr", mMonAccr);
        DumpTag(p_pSb, "mSensitivityB", mSensitivityB);
        if (maUnderSpecB != null ) {
            p_pSb.Append("maUnderSpecB:[\n");
            for ( int it = 0; it < maUnderSpecB.Count; it++ ) {
                p_pSb.Append(String.Format("row[{0}] ", it) + maUnderSpecB[it].ToString());
            }
            p_pSb.Append("]\n");
        }
        if (maUnderData != null ) {
            p_pSb.Append("maUnderData:[\n");
            for ( int it = 0; it < maUnderData.Count; it++ ) {
                p_pSb.Append(String.Format("row[{0}] ", it) + maUnderData[it].ToString());
            }
            p_pSb.Append("]\n");
        }
        DumpTag(p_pSb, "mInstInfo", mInstInfo);
        // With maRisklessCrv holding two elements, the output is "maRisklessCrv:[\n", then "row[0]
        // " plus the first element's ToString, "row[1] " plus the second's, then "]\n".
        if (maRisklessCrv != null ) {
            p_pSb.Append("maRisklessCrv:[\n");
            for ( int it = 0; it < maRisklessCrv.Count; it++ ) {
                p_pSb.Append(String.Format("row[{0}] ", it) + maRisklessCrv[it].ToString());
            }
            p_pSb.Append("]\n");
        }
        DumpTag(p_pSb, "mDcntCrv", mDcntCrv);
        DumpTag(p_pSb, "mOptSched", mOptSched);

        DumpEnd(p_pSb);
        return p_pSb.ToString();
    }

} // end of class M_FxAccrBin
} // end of namespace talvelio
