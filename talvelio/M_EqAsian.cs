/*
 * Maps message number 3556 onto typed fields and back. Load walks a CMsg key by key into nested
 * objects and collections, ToMsg rebuilds a CMsg from whatever fields are set, and ToString dumps
 * them for reading. The nine fields each own one numeric key: 4499 and 4508 for the first two,
 * then 4532 to 4537 and 4566 for the rest. All three methods handle the fields in that order.
 * State lives only in these public fields, which callers may also set directly before calling
 * ToMsg.
 */
using System;

namespace talvelio {
public class M_EqAsian : CMsgBase {
    public  M_OptAsian  mOptAsian;
    public  M_MonAsian  mMonAsian;
    public  M_SensitivityB  mSensitivityB;
    public  System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>  maUnderSpecB;
    public  System.Collections.ObjectModel.ObservableCollection<M_UnderData>  maUnderData;
    public  M_InstInfo  mInstInfo;
    public  System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>  maRisklessCrv;
    public  M_RateCrvB  mDcntCrv;
    public  M_OptSched  mOptSched;

    public M_EqAsian() {
        m_iMsgNum = 3556;
        m_sMsgName = "M_EqAsian";
    }

    public override void  Load( CMsg p_pMsg) {
        if (p_pMsg == null ) {
            return ;
        }
        // The message's own number is checked before any field is touched; what follows on a
        // mismatch is up to CheckMsgNum in the base class.
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        System.Collections.ObjectModel.ObservableCollection<CMsg>  pMsgArr = null;

        // Each single field gets a new object before its Load, so an instance left over from an
        // earlier Load is dropped, not updated.
        mOptAsian = new M_OptAsian();
        mOptAsian.Load(p_pMsg.GetMsgVal(4499));
        mMonAsian = new M_MonAsian();
        mMonAsian.Load(p_pMsg.GetMsgVal(4508));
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
            // The collection is created only on first need, so it stays null until some Load finds
            // an array under its key.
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
    /// Only non-null fields are copied into the new CMsg. After a completed Load the six single
    /// fields are all set, so ToMsg writes all six keys even if the loaded message lacked some.
    /// Collections that Load left null add nothing.
    /// </summary>
    public override CMsg  ToMsg() {
        CMsg p_pMsg = new CMsg(m_iMsgNum);

        if (mOptAsian != null ) {
            p_pMsg.SetValue(4499,mOptAsian.ToMsg());
        }
        if (mMonAsian != null ) {
            p_pMsg.SetValue(4508,mMonAsian.ToMsg());
        }
        if (mSensitivityB != null ) {
            p_pMsg.SetValue(4532,mSensitivityB.ToMsg());
        }
        if (maUnderSpecB != null ) {
            foreach ( M_UnderSpecB  pObj in maUnderSpecB ) {
                p_pMsg.SetValue(4533, pObj.ToMsg());
            }
        }
        // SetValue is called once per element with the same key 4534, so three rows mean three
        // calls and an empty collection makes none.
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
    /// Opens with the number and name through DumpBegin, then lists the fields in key order. Single
    /// fields go to DumpTag even when null, and collections are formatted inline.
    /// </summary>
    public override string  ToString() {
        System.Text.StringBuilder p_pSb = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(p_pSb, "mOptAsian", mOptAsian);
        DumpTag(p_pSb, "mMonAsian", mMonAsian);
        DumpTag(p_pSb, "mSensitivityB", mSensitivityB);
        if (maUnderSpecB != null ) {
            p_pSb.Append("maUnderSpecB:[\n");
            for ( int it = 0; it < maUnderSpecB.Count; it++ ) {
                p_pSb.Append(String.Format("row[{0}] ", it) + maUnderSpecB[it].ToString());
            }
            p_pSb.Append("]\n");
        }
        // Each row gets a "row[i] " prefix with its zero-based index, and nothing is added between
        // rows beyond the element's own ToString text.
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

} // end of class M_EqAsian
} // end of namespace talvelio
