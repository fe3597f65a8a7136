/*
 * Converts between a CMsg with message number 3598 and typed parts: seven single nested objects
 * read with GetMsgVal and three lists read with GetMsgArr. Load fills the public fields from the
 * tags, ToMsg rebuilds a fresh CMsg from them under the same tags, and ToString dumps them in
 * declaration order. The two kinds of field follow different update rules. Every Load replaces
 * each single part with a new object, while a list is replaced only when its tag is present.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
public class M_FxFwdAccr : CMsgBase {

    public M_OptAccr mOptAccr;
    public M_MonAccr mMonAccr;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_FxGear mFxGear;
    public M_SeriesSched mSeriesSched;

    public M_FxFwdAccr() 
    {
        m_iMsgNum = 3598;
        m_sMsgName = "M_FxFwdAccr";
    }

    // from CMsg
    public override void Load(CMsg p_pMsg)
    {
        // A null message returns before the number check, and no field is touched.
        if (p_pMsg == null)
            return;
        // The check comes ahead of every assignment, so a message of another number reaches
        // CheckMsgNum while all fields still hold their previous values.
        CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        ObservableCollection<CMsg> aMsg = null;

        // Each single part is built from scratch, and whatever GetMsgVal returns for tag 4501 goes
        // to the new object's Load. Nothing from an earlier load survives in mOptAccr.
        mOptAccr = new M_OptAccr();
        mOptAccr.Load(p_pMsg.GetMsgVal(4501));
        mMonAccr = new M_MonAccr();
        mMonAccr.Load(p_pMsg.GetMsgVal(4510));
        mSensitivityB = new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
        
        // A missing array tag keeps the previous list.
        aMsg = p_pMsg.GetMsgArr(4533);
        if (aMsg != null) 
        {
            if (maUnderSpecB == null)
                maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
            // Clear keeps the same collection instance, so anything bound to it sees a reset
            // followed by adds rather than a new reference. An array with zero entries empties the
            // list instead of leaving it alone.
            maUnderSpecB.Clear();
            foreach (CMsg it in aMsg) 
            {
                M_UnderSpecB row = new M_UnderSpecB();
                row.Load(it);
                maUnderSpecB.Add(row);
            }
        }
        
        // This follows the same rule as the 4533 list.
        aMsg = p_pMsg.GetMsgArr(4534);
        if (aMsg != null) 
        {
            if (maUnderData == null)
                maUnderData = new ObservableCollection<M_UnderData>();
            maUnderData.Clear();
            foreach (CMsg it in aMsg) 
            {
                M_UnderData row = new M_UnderData();
                row.Load(it);
                maUnderData.Add(row);
            }
        }
        mInstInfo = new M_InstInfo();
        mInstInfo.Load(p_pMsg.GetMsgVal(4535));
        
        aMsg = p_pMsg.GetMsgArr(4536);
        if (aMsg != null) 
        {
            if (maRisklessCrv == null)
                maRisklessCrv = new ObservableCollection<M_RateCrvB>();
            maRisklessCrv.Clear();
            foreach (CMsg it in aMsg) 
            {
                M_RateCrvB row = new M_RateCrvB();
                row.Load(it);
                maRisklessCrv.Add(row);
            }
        }
        // mDcntCrv uses the same M_RateCrvB type as the maRisklessCrv rows, but it comes from the
        // single tag 4537, not from the 4536 array.
        mDcntCrv = new M_RateCrvB();
        mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
        mFxGear = new M_FxGear();
        mFxGear.Load(p_pMsg.GetMsgVal(4568));
        mSeriesSched = new M_SeriesSched();
        mSeriesSched.Load(p_pMsg.GetMsgVal(4570));
    }
    
    // to CMsg
    public override CMsg ToMsg()
    {
        CMsg pMsg = new CMsg(m_iMsgNum);

        // A nested part is written only when it is non-null, so a part set to null after loading
        // is left out of the message entirely.
        if (mOptAccr != null)
            pMsg.SetValue(4501, mOptAccr.ToMsg());
        if (mMonAccr != null)
            pMsg.SetValue(4510, mMonAccr.ToMsg());
        if (mSensitivityB != null)
            pMsg.SetValue(4532, mSensitivityB.ToMsg());

        if (maUnderSpecB != null)
        {
            // SetValue is called with tag 4533 once per row, in list order, so two rows mean two
            // calls with the same tag. An empty list makes no call, which on reload looks the same
            // as a null list.
            foreach (M_UnderSpecB it in maUnderSpecB)
                pMsg.SetValue(4533, it.ToMsg());
        }
        if (maUnderData != null)
        {
            foreach (M_UnderData it in maUnderData)
                pMsg.SetValue(4534, it.ToMsg());
        }
        if (mInstInfo != null)
            pMsg.SetValue(4535, mInstInfo.ToMsg());

        if (maRisklessCrv != null)
        {
            foreach (M_RateCrvB it in maRisklessCrv)
                pMsg.SetValue(4536, it.ToMsg());
        }
        if (mDcntCrv != null)
            pMsg.SetValue(4537, mDcntCrv.ToMsg());
        if (mFxGear != null)
            pMsg.SetValue(4568, mFxGear.ToMsg());
        if (mSeriesSched != null)
            pMsg.SetValue(4570, mSeriesSched.ToMsg());
        return pMsg;
    }

    public override string ToString() 
    {
        StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

        CMsgBase.DumpTag(pSb, "mOptAccr", mOptAccr);
        CMsgBase.DumpTag(pSb, "mMonAccr", mMonAccr);
        CMsgBase.DumpTag(pSb, "mSensitivityB", mSensitivityB);
        // A null list prints nothing. An empty list prints only the header and the closing
        // bracket. Each row is prefixed with its index, as "row[0] " and then "row[1] ".
        if (maUnderSpecB != null) 
        {
            pSb.Append("maUnderSpecB:[\n");
            for (int i = 0; i < maUnderSpecB.Count; i++) 
                pSb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
            pSb.Append("]\n");
        }
        if (maUnderData != null) 
        {
            pSb.Append("maUnderData:[\n");
            for (int i = 0; i < maUnderData.Count; i++) 
                pSb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
            pSb.Append("]\n");
        }
        CMsgBase.DumpTag(pSb, "mInstInfo", mInstInfo);
        if (maRisklessCrv != null) 
        {
            pSb.Append("maRisklessCrv:[\n");
            for (int i = 0; i < maRisklessCrv.Count; i++) 
                pSb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
            pSb.Append("]\n");
        }
        CMsgBase.DumpTag(pSb, "mDcntCrv", mDcntCrv);
        CMsgBase.DumpTag(pSb, "mFxGear", mFxGear);
        CMsgBase.DumpTag(pSb, "mSeriesSched", mSeriesSched);

        CMsgBase.DumpEnd(pSb);
        return pSb.ToString();
    }
}

}
