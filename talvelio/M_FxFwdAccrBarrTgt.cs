/*
 * Carries a CMsg with message number 3610 to and from typed fields: ten single nested objects and
 * three lists of nested rows. Four of the single parts are read from tags 964, 4502, 4529 and
 * 4571. The rest share tag numbers with the 3598 and 3590 message classes (4510, 4532 to 4537,
 * 4568 and 4570). Load and ToMsg walk the tags in the same order, and ToString dumps the fields in
 * declaration order.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
public class M_FxFwdAccrBarrTgt : CMsgBase {

    public M_TgtRedmption mTgtRedmption;
    public M_OptAccrBarr mOptAccrBarr;
    public M_MonAccr mMonAccr;
    public M_McParam mMcParam;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_FxGear mFxGear;
    public M_SeriesSched mSeriesSched;
    public M_MonTgt mMonTgt;

    public M_FxFwdAccrBarrTgt() 
    {
        m_iMsgNum = 3610;
        m_sMsgName = "M_FxFwdAccrBarrTgt";
    }

    // from CMsg
    public override void Load(CMsg p_pMsg)
    {
        // With a null message, Load leaves every field, including the lists, exactly as it was.
        if (p_pMsg == null)
            return;
        // The check precedes all assignments, so a mismatched message reaches CheckMsgNum before
        // any part is replaced.
        CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        ObservableCollection<CMsg> aMsg = null;

        // A new object is created for every single part on each Load, and whatever GetMsgVal
        // yields for the tag is passed to its Load. Earlier contents are therefore dropped even
        // when the tag is absent.
        mTgtRedmption = new M_TgtRedmption();
        mTgtRedmption.Load(p_pMsg.GetMsgVal(964));
        mOptAccrBarr = new M_OptAccrBarr();
        mOptAccrBarr.Load(p_pMsg.GetMsgVal(4502));
        mMonAccr = new M_MonAccr();
        mMonAccr.Load(p_pMsg.GetMsgVal(4510));
        mMcParam = new M_McParam();
        mMcParam.Load(p_pMsg.GetMsgVal(4529));
        mSensitivityB = new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
        
        // A missing tag leaves the list unchanged.
        aMsg = p_pMsg.GetMsgArr(4533);
        if (aMsg != null) 
        {
            if (maUnderSpecB == null)
                maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
            // Emptying the existing collection before adding keeps its identity stable for
            // observers. An incoming array of two rows leaves exactly two, whatever was there
            // before.
            maUnderSpecB.Clear();
            foreach (CMsg it in aMsg) 
            {
                M_UnderSpecB row = new M_UnderSpecB();
                row.Load(it);
                maUnderSpecB.Add(row);
            }
        }
        
        // Tag 4534 follows the same rule as tag 4533: if it is absent, the old maUnderData rows
        // stay, and if it is present, they are replaced in order.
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
        
        // The riskless curves arrive as an array under tag 4536, while the single discount curve
        // comes separately from tag 4537 below.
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
        mDcntCrv = new M_RateCrvB();
        mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
        mFxGear = new M_FxGear();
        mFxGear.Load(p_pMsg.GetMsgVal(4568));
        mSeriesSched = new M_SeriesSched();
        mSeriesSched.Load(p_pMsg.GetMsgVal(4570));
        // mMonTgt is loaded last, after mSeriesSched, and ToMsg and ToString keep that same
        // position.
        mMonTgt = new M_MonTgt();
        mMonTgt.Load(p_pMsg.GetMsgVal(4571));
    }
    
    // to CMsg
    public override CMsg ToMsg()
    {
        CMsg pMsg = new CMsg(m_iMsgNum);

        // Each single part is written only if it is non-null. A part the caller has nulled is
        // omitted from the message rather than sent as an empty nested message.
        if (mTgtRedmption != null)
            pMsg.SetValue(964, mTgtRedmption.ToMsg());
        if (mOptAccrBarr != null)
            pMsg.SetValue(4502, mOptAccrBarr.ToMsg());
        if (mMonAccr != null)
            pMsg.SetValue(4510, mMonAccr.ToMsg());
        if (mMcParam != null)
            pMsg.SetValue(4529, mMcParam.ToMsg());
        if (mSensitivityB != null)
            pMsg.SetValue(4532, mSensitivityB.ToMsg());

        if (maUnderSpecB != null)
        {
            // Rows go out one SetValue call each under tag 4533, in list order. Zero rows produce
            // no call, so an empty list and a null list both give a message without this tag.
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
        // If mMonTgt is null, tag 4571 is not set, and ToMsg returns the message without it.
        if (mMonTgt != null)
            pMsg.SetValue(4571, mMonTgt.ToMsg());
        return pMsg;
    }

    public override string ToString() 
    {
        StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

        CMsgBase.DumpTag(pSb, "mTgtRedmption", mTgtRedmption);
        CMsgBase.DumpTag(pSb, "mOptAccrBarr", mOptAccrBarr);
        CMsgBase.DumpTag(pSb, "mMonAccr", mMonAccr);
        CMsgBase.DumpTag(pSb, "mMcParam", mMcParam);
        CMsgBase.DumpTag(pSb, "mSensitivityB", mSensitivityB);
        // The lists are printed inline, between the single parts that precede and follow them in
        // field order. A null list prints nothing, and an empty list prints just its opening and
        // closing lines.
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
        // mMonTgt is dumped last, matching its place in the field list.
        CMsgBase.DumpTag(pSb, "mMonTgt", mMonTgt);

        CMsgBase.DumpEnd(pSb);
        return pSb.ToString();
    }
}

}
