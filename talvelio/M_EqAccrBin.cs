/*
 * Converts message number 3560 between a generic CMsg and typed fields. Load fills the fields from
 * a CMsg, ToMsg builds a new CMsg from them, and ToString renders them as text through the base
 * class dump helpers. Six fields hold single nested messages and three hold ordered collections.
 * Each field is bound to a fixed key, and all three methods visit those keys in the same order.
 * Nested objects run their own Load and ToMsg, so reading and writing recurse down the tree.
 */
using System;

namespace talvelio {
public class M_EqAccrBin : CMsgBase {
    public  M_OptAccrBin  mOptAccrBin;
    public  M_MonAccr  mMonAccr;
    public  M_SensitivityB  mSensitivityB;
    public  System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>  maUnderSpecB;
    public  System.Collections.ObjectModel.ObservableCollection<M_UnderData>  maUnderData;
    public  M_InstInfo  mInstInfo;
    public  System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>  maRisklessCrv;
    public  M_RateCrvB  mDcntCrv;
    public  M_OptSched  mOptSched;

    public M_EqAccrBin() {
        m_iMsgNum = 3560;
        m_sMsgName = "M_EqAccrBin";
    }

    /// <summary>
    /// A null message returns at once and keeps every field as it was. Otherwise each single-valued
    /// field is replaced by a new instance loaded from whatever GetMsgVal returns for its key.
    /// After a completed call those six fields therefore hold fresh objects, even when their key is
    /// absent.
    /// </summary>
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

        // When key 4533 yields no array, the collection is left as it was, whether null or filled.
        // Only a present array, even an empty one, replaces its contents.
        pMsgArr = p_pMsg.GetMsgArr(4533);
        if (pMsgArr != null ) {
            if (maUnderSpecB == null ) {
                maUnderSpecB = new System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>();
            }
            // Clearing keeps the same collection instance, so an old list of 3 rows and an
            // incoming array of 2 end as that same object holding 2 new rows.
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
    /// A null field is skipped and its key is never set, so a freshly constructed object produces a
    /// CMsg made with only the message number.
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
        // Each element goes to SetValue under the one key 4533, one call per element in collection
        // order, and Load reads that key back with GetMsgArr. An empty collection makes no call,
        // the same as a null one.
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

    public override string  ToString() {
        System.Text.StringBuilder p_pSb = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(p_pSb, "mOptAccrBin", mOptAccrBin);
        DumpTag(p_pSb, "mMonAccr", mMonAccr);
        DumpTag(p_pSb, "mSensitivityB", mSensitivityB);
        // A null collection omits its section, while an empty one prints only
        // "maUnderSpecB:[\n]\n". With two rows the text is the opening line, then "row[0] " and
        // "row[1] " each followed by that element's ToString, then "]\n".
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

} // end of class M_EqAccrBin
} // end of namespace talvelio
