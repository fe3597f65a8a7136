/*
 * Converts message number 3569 between a CMsg and nine typed fields. Load reads keys 4486, 4506,
 * 4532 to 4537 and 4566 into nested objects or collections, ToMsg writes the non-null fields back
 * under those keys, and ToString dumps them. Each nested type does its own Load and ToMsg. The
 * three methods walk the fields in the same key order, which keeps the dump lined up with the
 * message layout.
 */
using System;

namespace talvelio {
/// <summary>
/// Three fields are collections because their keys, 4533, 4534 and 4536, are read as arrays; each
/// of the other six maps to one nested value.
/// </summary>
public class M_FxDblBarr : CMsgBase {
    public  M_OptDblBarr  mOptDblBarr;
    public  M_MonBarr  mMonBarr;
    public  M_SensitivityB  mSensitivityB;
    public  System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>  maUnderSpecB;
    public  System.Collections.ObjectModel.ObservableCollection<M_UnderData>  maUnderData;
    public  M_InstInfo  mInstInfo;
    public  System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>  maRisklessCrv;
    public  M_RateCrvB  mDcntCrv;
    public  M_OptSched  mOptSched;

    public M_FxDblBarr() {
        m_iMsgNum = 3569;
        m_sMsgName = "M_FxDblBarr";
    }

    /// <summary>
    /// A null argument is a no-op. Otherwise the base class checks the message number first, and
    /// then every field is read in key order.
    /// </summary>
    public override void  Load( CMsg p_pMsg) {
        if (p_pMsg == null ) {
            return ;
        }
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        System.Collections.ObjectModel.ObservableCollection<CMsg>  pMsgArr = null;

        // mOptDblBarr is rebuilt from key 4486 on each Load, so references taken to an earlier
        // instance stop tracking the field.
        mOptDblBarr = new M_OptDblBarr();
        mOptDblBarr.Load(p_pMsg.GetMsgVal(4486));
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

        // If key 4536 holds an array of 2 messages, the collection is cleared and then holds 2 new
        // M_RateCrvB objects in array order. With no array it keeps its earlier contents.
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
    /// Only non-null fields add a key, so the CMsg may carry fewer keys than Load would read. After
    /// a completed Load, however, the six single fields are all set and all get written.
    /// </summary>
    public override CMsg  ToMsg() {
        CMsg p_pMsg = new CMsg(m_iMsgNum);

        if (mOptDblBarr != null ) {
            p_pMsg.SetValue(4486,mOptDblBarr.ToMsg());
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
        // Each element goes to SetValue under key 4536 in turn; an empty or null collection adds
        // nothing for that key.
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
    /// DumpBegin opens the text with the message number and name. Single fields go through DumpTag,
    /// and collections are written inline as indexed rows.
    /// </summary>
    public override string  ToString() {
        System.Text.StringBuilder p_pSb = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(p_pSb, "mOptDblBarr", mOptDblBarr);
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
        // Row labels use the zero-based index, so the first of n elements prints as "row[0] " and
        // the last as "row[n-1] ", each followed by its own ToString.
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

} // end of class M_FxDblBarr
} // end of namespace talvelio
