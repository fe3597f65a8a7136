/*
 * Moves message 3546 between a CMsg and nine public fields. Load reads each key into a nested
 * object or a collection of them, ToMsg writes the non-null ones back under the same keys, and
 * ToString gives a readable dump. All three methods visit the keys 4490, 4506, 4532 to 4537 and
 * 4566 in that order. The nested objects do their own conversion, so this class only decides which
 * key goes to which field and whether it holds one value or an array.
 */
using System;

namespace talvelio {
public class M_EqFwdDblBarr : CMsgBase {
    public  M_OptFwdDblBarr  mOptFwdDblBarr;
    public  M_MonBarr  mMonBarr;
    public  M_SensitivityB  mSensitivityB;
    /// <summary>
    /// Keys 4533, 4534 and 4536 carry arrays and fill the three collections; every other key
    /// carries one value.
    /// </summary>
    public  System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>  maUnderSpecB;
    public  System.Collections.ObjectModel.ObservableCollection<M_UnderData>  maUnderData;
    public  M_InstInfo  mInstInfo;
    public  System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>  maRisklessCrv;
    public  M_RateCrvB  mDcntCrv;
    public  M_OptSched  mOptSched;

    public M_EqFwdDblBarr() {
        m_iMsgNum = 3546;
        m_sMsgName = "M_EqFwdDblBarr";
    }

    /// <summary>
    /// Load overwrites in place. A null message changes nothing, single fields are replaced, and a
    /// collection changes only if its key has an array.
    /// </summary>
    public override void  Load( CMsg p_pMsg) {
        if (p_pMsg == null ) {
            return ;
        }
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        System.Collections.ObjectModel.ObservableCollection<CMsg>  pMsgArr = null;

        mOptFwdDblBarr = new M_OptFwdDblBarr();
        mOptFwdDblBarr.Load(p_pMsg.GetMsgVal(4490));
        mMonBarr = new M_MonBarr();
        mMonBarr.Load(p_pMsg.GetMsgVal(4506));
        mSensitivityB = new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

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

        // For key 4536, an incoming array of n messages becomes n M_RateCrvB objects in the same
        // order, after any old ones are cleared.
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
        // mDcntCrv has the same M_RateCrvB type as the collection above but uses a single key,
        // 4537, read with GetMsgVal rather than GetMsgArr.
        mDcntCrv = new M_RateCrvB();
        mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
        mOptSched = new M_OptSched();
        mOptSched.Load(p_pMsg.GetMsgVal(4566));

        return ;
    }

    /// <summary>
    /// The new CMsg starts with only the message number, and each non-null field then adds its key.
    /// Fields set to null by a caller are therefore absent from the output.
    /// </summary>
    public override CMsg  ToMsg() {
        CMsg p_pMsg = new CMsg(m_iMsgNum);

        if (mOptFwdDblBarr != null ) {
            p_pMsg.SetValue(4490,mOptFwdDblBarr.ToMsg());
        }
        if (mMonBarr != null ) {
            p_pMsg.SetValue(4506,mMonBarr.ToMsg());
        }
        if (mSensitivityB != null ) {
            p_pMsg.SetValue(4532,mSensitivityB.ToMsg());
        }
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
        // Key 4536 receives one SetValue call per element in collection order, and Load later
        // reads it back as an array through GetMsgArr.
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
    /// The dump follows the field order of ToMsg. DumpTag handles the single fields, null ones
    /// included, and the collections are expanded here row by row.
    /// </summary>
    public override string  ToString() {
        System.Text.StringBuilder p_pSb = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(p_pSb, "mOptFwdDblBarr", mOptFwdDblBarr);
        DumpTag(p_pSb, "mMonBarr", mMonBarr);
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
        // A null collection prints nothing, while an empty one prints the bracket lines with no
        // rows between.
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

} // end of class M_EqFwdDblBarr
} // end of namespace talvelio
