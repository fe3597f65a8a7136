/*
 * Maps a CMsg with message number 3590 onto seven single nested parts and three lists, and writes
 * them back out. Load pulls each single part with GetMsgVal and each list with GetMsgArr, ToMsg
 * sets the same tags on a fresh CMsg, and ToString dumps the fields in declaration order. Apart
 * from the leading parts read from tags 4487 and 4506, the layout matches the 3598 message class
 * tag for tag.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
public class M_FxFwdBarr : CMsgBase {

    public M_OptBarr mOptBarr;
    public M_MonBarr mMonBarr;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_FxGear mFxGear;
    public M_SeriesSched mSeriesSched;

    public M_FxFwdBarr() 
    {
        m_iMsgNum = 3590;
        m_sMsgName = "M_FxFwdBarr";
    }

    // from CMsg
    public override void Load(CMsg p_pMsg)
    {
        // A null message is ignored entirely, before the number check.
        if (p_pMsg == null)
            return;
        // The number is checked before the first assignment, so a wrong message meets CheckMsgNum
        // while the object still holds its old state.
        CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        ObservableCollection<CMsg> aMsg = null;

        // The single parts are always replaced by new objects. Unlike the lists, a single part
        // never keeps data from a previous Load.
        mOptBarr = new M_OptBarr();
        mOptBarr.Load(p_pMsg.GetMsgVal(4487));
        mMonBarr = new M_MonBarr();
        mMonBarr.Load(p_pMsg.GetMsgVal(4506));
        mSensitivityB = new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
        
        // A missing list tag keeps the old contents.
        aMsg = p_pMsg.GetMsgArr(4533);
        if (aMsg != null) 
        {
            if (maUnderSpecB == null)
                maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
            // Reusing the collection and clearing it keeps bindings pointed at one instance. For
            // example, an incoming array of four rows replaces any earlier rows with exactly those
            // four, in array order.
            maUnderSpecB.Clear();
            foreach (CMsg it in aMsg) 
            {
                M_UnderSpecB row = new M_UnderSpecB();
                row.Load(it);
                maUnderSpecB.Add(row);
            }
        }
        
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
        
        // The same rule applies to tag 4536: if the tag is absent, maRisklessCrv keeps its rows,
        // and if it is present, the rows are replaced.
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
        // The discount curve is a single M_RateCrvB read from tag 4537, separate from the riskless
        // curve rows above.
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

        // Null single parts are skipped, so their tags are absent from the result rather than
        // carrying an empty message.
        if (mOptBarr != null)
            pMsg.SetValue(4487, mOptBarr.ToMsg());
        if (mMonBarr != null)
            pMsg.SetValue(4506, mMonBarr.ToMsg());
        if (mSensitivityB != null)
            pMsg.SetValue(4532, mSensitivityB.ToMsg());

        // One SetValue call is made per row under the shared tag 4533. A null list and an empty
        // list both leave the tag unset.
        if (maUnderSpecB != null)
        {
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

        CMsgBase.DumpTag(pSb, "mOptBarr", mOptBarr);
        CMsgBase.DumpTag(pSb, "mMonBarr", mMonBarr);
        CMsgBase.DumpTag(pSb, "mSensitivityB", mSensitivityB);
        // A null list is skipped in the dump. An empty list shows only its bracket lines, and each
        // row is prefixed "row[i] " with its index.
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
