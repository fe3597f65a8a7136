/*
 * Maps message records to typed objects and back. Each class derived from CMsgBase fixes a message
 * number and name in its constructor. Load copies values out of a CMsg by numeric tag into public
 * fields, ToMsg builds a fresh CMsg under the same tags, and ToString writes a labelled dump.
 * Nested records become child objects that Load and ToMsg recurse into, and repeated records
 * become ObservableCollection members, so one call on a root object moves the whole tree. For a
 * tree to survive the round trip, Load and ToMsg must agree tag for tag.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Runtime.CompilerServices;

namespace talvelio
{
/// <summary>
/// Carries one optional double under tag 899, with message number 3460.
/// </summary>
public class M_MonAsian : CMsgBase
{
    /// <summary>
    /// Starts null, so an object that was built with new and never loaded holds no value rather
    /// than 0.
    /// </summary>
    public Nullable<double> dAvgPrice = null;

    public M_MonAsian()
        : base()
    {
        // m_iMsgNum and m_sMsgName are inherited from CMsgBase. Load checks incoming messages
        // against this number, and ToMsg stamps it on outgoing ones.
        m_iMsgNum = 3460;
        m_sMsgName = "M_MonAsian";
    }

    public override void Load(CMsg p_pMsg)
    {
        // A null message leaves every field as it was, so calling Load(null) on a filled object
        // does not reset it.
        if (p_pMsg == null)
            return;
        // Before any field is read, the expected number 3460 is compared with the number the
        // message reports for itself. What a mismatch does is decided in CMsgBase.
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        dAvgPrice = p_pMsg.GetDblVal(899);

    }

    /// <summary>
    /// Builds a new CMsg on each call and leaves this object's fields unchanged.
    /// </summary>
    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        // The nullable value goes to SetValue as is, even when null. Nested objects elsewhere in
        // this file are skipped when null instead.
        aMsg.SetValue(899, dAvgPrice);

        return aMsg;
    }

    public override string ToString()
    {
        // DumpBegin opens the text with number and name, DumpTag appends one labelled value per
        // field, and DumpEnd closes it. Every class here follows these three steps.
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(sb, "dAvgPrice", dAvgPrice);

        DumpEnd(sb);
        return sb.ToString();
    }
}

/// <summary>
/// Wraps a single nested M_BarrHitInfo record under tag 891, with message number 3438.
/// </summary>
public class M_MonBarr : CMsgBase
{
    public M_BarrHitInfo mBarrHitInfo;

    public M_MonBarr()
        : base()
    {
        m_iMsgNum = 3438;
        m_sMsgName = "M_MonBarr";
    }

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Each Load replaces any earlier child with a new one. If GetMsgVal yields null for tag
        // 891, M_BarrHitInfo.Load returns at once and the field holds an instance whose three
        // fields are all null, not a null reference.
        mBarrHitInfo = new M_BarrHitInfo();
        mBarrHitInfo.Load(p_pMsg.GetMsgVal(891));

    }

    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        // A null child is left out of the message entirely rather than written as an empty record.
        // After a Load with a non-null message, the field is never null, so this branch runs.
        if (mBarrHitInfo != null)
            aMsg.SetValue(891, (mBarrHitInfo.ToMsg()));

        return aMsg;
    }

    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

        // DumpTag receives the child object itself, and CMsgBase decides how a nested object is
        // rendered.
        DumpTag(sb, "mBarrHitInfo", mBarrHitInfo);

        DumpEnd(sb);
        return sb.ToString();
    }
}

/// <summary>
/// Holds two strings, a repeated list of M_StarHydraDblBarrPerf rows under tag 4469, and one nested
/// M_HydraDblBarr under tag 4474. Its message number is 3430.
/// </summary>
public class M_HydraDblBarrPff : CMsgBase
{
    public string sRangeUndType;
    public string sPerfTypeC;
    public ObservableCollection<M_StarHydraDblBarrPerf> maStarHydraDblBarrPerf;
    public M_HydraDblBarr mHydraDblBarr;

    public M_HydraDblBarrPff()
        : base()
    {
        m_iMsgNum = 3430;
        m_sMsgName = "M_HydraDblBarrPff";
    }

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Scratch reference for the array of child messages that GetMsgArr returns.
        ObservableCollection<CMsg> aMsg;

        sRangeUndType = p_pMsg.GetStrVal(1771);
        sPerfTypeC = p_pMsg.GetStrVal(4464);

        aMsg = p_pMsg.GetMsgArr(4469);
        // When tag 4469 gives no array, the existing list is kept unchanged, with whatever rows an
        // earlier Load put there, rather than cleared.
        if (aMsg != null)
        {
            // The collection is created once and then reused. Clear followed by Add keeps the same
            // instance, so anything holding or observing it sees a reset and then the new rows.
            // For example, a second Load with two child messages leaves exactly two rows, not the
            // earlier rows plus two.
            if (maStarHydraDblBarrPerf == null)
                maStarHydraDblBarrPerf = new ObservableCollection<M_StarHydraDblBarrPerf>();
            maStarHydraDblBarrPerf.Clear();
            M_StarHydraDblBarrPerf mStarHydraDblBarrPerf;
            // Rows keep the order the array yields, so index i in the collection matches element i
            // of the message array.
            foreach (CMsg mMsg in aMsg)
            {
                mStarHydraDblBarrPerf = new M_StarHydraDblBarrPerf();
                mStarHydraDblBarrPerf.Load(mMsg);
                maStarHydraDblBarrPerf.Add(mStarHydraDblBarrPerf);
            }
        }

        // Unlike the list, the nested M_HydraDblBarr is replaced by a new instance on every
        // non-null Load, so its earlier state is not carried over.
        mHydraDblBarr = new M_HydraDblBarr();
        mHydraDblBarr.Load(p_pMsg.GetMsgVal(4474));
    }

    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        aMsg.SetValue(1771, sRangeUndType);
        aMsg.SetValue(4464, sPerfTypeC);
        if (maStarHydraDblBarrPerf != null)
        {
            // Each row is written with its own SetValue call under the same tag 4469, the tag Load
            // reads back as an array. An empty list writes nothing under that tag, and a null one
            // is skipped.
            foreach (M_StarHydraDblBarrPerf starHydraDblBarrPerf in maStarHydraDblBarrPerf)
                aMsg.SetValue(4469, (starHydraDblBarrPerf.ToMsg()));
        }

        if (mHydraDblBarr != null)
            aMsg.SetValue(4474, (mHydraDblBarr.ToMsg()));

        return aMsg;
    }

    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(sb, "sRangeUndType", sRangeUndType);
        DumpTag(sb, "sPerfTypeC", sPerfTypeC);
        // Lists are dumped inline rather than through DumpTag, with each row prefixed by its
        // zero-based index: two rows give row[0] and row[1]. A null list is left out of the dump,
        // while an empty one prints only its brackets.
        if (maStarHydraDblBarrPerf != null)
        {
            sb.Append("maStarHydraDblBarrPerf:[\n");
            for (int i = 0; i < maStarHydraDblBarrPerf.Count; i++)
                sb.Append(String.Format("row[{0}] ", i) + maStarHydraDblBarrPerf[i].ToString());
            sb.Append("]\n");
        }

        DumpTag(sb, "mHydraDblBarr", mHydraDblBarr);

        DumpEnd(sb);
        return sb.ToString();
    }
}

/// <summary>
/// Holds five optional doubles plus two nested objects: M_Range under tag 988 and M_DblBarrCond
/// under tag 4461. Its message number is 3422.
/// </summary>
public class M_StarDblBarrPerf : CMsgBase
{
    public M_Range mRangeCond;
    public M_DblBarrCond mDblBarrCond;
    public Nullable<double> dBonus = null;
    public Nullable<double> dGearing = null;
    public Nullable<double> dFixed = null;
    public Nullable<double> dCap = null;
    public Nullable<double> dFloor = null;

    public M_StarDblBarrPerf()
        : base()
    {
        m_iMsgNum = 3422;
        m_sMsgName = "M_StarDblBarrPerf";
    }

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // M_RngBarrPff uses the same tags, 961 and 988, for its own dFixed and mRangeCond fields.
        dBonus = p_pMsg.GetDblVal(146);
        dGearing = p_pMsg.GetDblVal(275);
        dFixed = p_pMsg.GetDblVal(961);
        dCap = p_pMsg.GetDblVal(962);
        dFloor = p_pMsg.GetDblVal(963);
        mRangeCond = new M_Range();
        mRangeCond.Load(p_pMsg.GetMsgVal(988));
        mDblBarrCond = new M_DblBarrCond();
        mDblBarrCond.Load(p_pMsg.GetMsgVal(4461));
    }

    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        // All five doubles are written whether or not they hold a value, while the two nested
        // objects are written only when present.
        aMsg.SetValue(146, dBonus);
        aMsg.SetValue(275, dGearing);
        aMsg.SetValue(961, dFixed);
        aMsg.SetValue(962, dCap);
        aMsg.SetValue(963, dFloor);
        if (mRangeCond != null)
            aMsg.SetValue(988, (mRangeCond.ToMsg()));
        if (mDblBarrCond != null)
            aMsg.SetValue(4461, (mDblBarrCond.ToMsg()));

        return aMsg;
    }

    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(sb, "dBonus", dBonus);
        DumpTag(sb, "dGearing", dGearing);
        DumpTag(sb, "dFixed", dFixed);
        DumpTag(sb, "dCap", dCap);
        DumpTag(sb, "dFloor", dFloor);
        DumpTag(sb, "mRangeCond", mRangeCond);
        DumpTag(sb, "mDblBarrCond", mDblBarrCond);

        DumpEnd(sb);
        return sb.ToString();
    }
}

/// <summary>
/// Holds one optional double and two nested objects: M_Range under tag 988 and M_BarrCond under tag
/// 4460. Its message number is 3418.
/// </summary>
public class M_RngBarrPff : CMsgBase
{
    public M_Range mRangeCond;
    public M_BarrCond mBarrCond;
    public Nullable<double> dFixed = null;

    public M_RngBarrPff()
        : base()
    {
        m_iMsgNum = 3418;
        m_sMsgName = "M_RngBarrPff";
    }

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        dFixed = p_pMsg.GetDblVal(961);
        // Both children are rebuilt on every non-null Load, even when their tags carry nothing, so
        // after Load neither field is null.
        mRangeCond = new M_Range();
        mRangeCond.Load(p_pMsg.GetMsgVal(988));
        mBarrCond = new M_BarrCond();
        mBarrCond.Load(p_pMsg.GetMsgVal(4460));
    }

    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        aMsg.SetValue(961, dFixed);
        if (mRangeCond != null)
            aMsg.SetValue(988, (mRangeCond.ToMsg()));
        if (mBarrCond != null)
            aMsg.SetValue(4460, (mBarrCond.ToMsg()));

        return aMsg;
    }

    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(sb, "dFixed", dFixed);
        DumpTag(sb, "mRangeCond", mRangeCond);
        DumpTag(sb, "mBarrCond", mBarrCond);

        DumpEnd(sb);
        return sb.ToString();
    }
}

/// <summary>
/// Holds three optional values: an int under tag 916 and two bools under tags 917 and 918. Its
/// message number is 2157, and M_MonBarr nests it under tag 891.
/// </summary>
public class M_BarrHitInfo : CMsgBase
{
    public Nullable<int> iBarrFirstHitNo = null;
    public Nullable<bool> bBarr1HitYN = null;
    public Nullable<bool> bBarr2HitYN = null;

    public M_BarrHitInfo()
        : base()
    {
        m_iMsgNum = 2157;
        m_sMsgName = "M_BarrHitInfo";
    }

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Each field's type has to match the getter used here and the SetValue call in ToMsg, so
        // changing a type means changing both places.
        iBarrFirstHitNo = p_pMsg.GetIntVal(916);
        bBarr1HitYN = p_pMsg.GetBoolVal(917);
        bBarr2HitYN = p_pMsg.GetBoolVal(918);

    }

    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        // Null fields are handed to SetValue just like set ones. No scalar in this file is checked
        // for presence before it is written.
        aMsg.SetValue(916, iBarrFirstHitNo);
        aMsg.SetValue(917, bBarr1HitYN);
        aMsg.SetValue(918, bBarr2HitYN);

        return aMsg;
    }

    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(sb, "iBarrFirstHitNo", iBarrFirstHitNo);
        DumpTag(sb, "bBarr1HitYN", bBarr1HitYN);
        DumpTag(sb, "bBarr2HitYN", bBarr2HitYN);

        DumpEnd(sb);
        return sb.ToString();
    }
}

/// <summary>
/// Pairs one optional double under tag 636 with a nested M_Tiv under tag 695, with message number
/// 2136.
/// </summary>
public class M_ZalravikVolElmt : CMsgBase
{
    public M_Tiv mTivMatur;
    public Nullable<double> dVol = null;

    public M_ZalravikVolElmt()
        : base()
    {
        m_iMsgNum = 2136;
        m_sMsgName = "M_ZalravikVolElmt";
    }

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        dVol = p_pMsg.GetDblVal(636);
        // A fresh M_Tiv is built on every non-null Load, even when tag 695 carries nothing.
        mTivMatur = new M_Tiv();
        mTivMatur.Load(p_pMsg.GetMsgVal(695));
		
    }

    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        aMsg.SetValue(636, dVol);
        if (mTivMatur != null)
            aMsg.SetValue(695, mTivMatur.ToMsg());

        return aMsg;
    }

    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(sb, "dVol", dVol);
        DumpTag(sb, "mTivMatur", mTivMatur);

        DumpEnd(sb);
        return sb.ToString();
    }
}

/// <summary>
/// Holds two strings, one nested M_InstInfo, three repeated lists under tags 4631, 4654 and 5506,
/// and two nested objects under tags 5505 and 5509. Its message number is 4731.
/// </summary>
public class M_HbIrPerformance : CMsgBase
{
    public string sCpnFreq;
    public string sPayTmPt;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
    public ObservableCollection<M_IrFloaterMon> maIrFloaterMon;
    public M_HbIrFixedFloatPayoff mHbIrFixedFloatPayoff;
    public ObservableCollection<M_HbIrPerfMon> maHbIrPerfMon;
    public M_HbIrPerfPayoff mHbIrPerfPayoff;

    public M_HbIrPerformance()
        : base()
    {
        m_iMsgNum = 4731;
        m_sMsgName = "M_HbIrPerformance";
    }

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // One scratch variable serves all three arrays. Each block reassigns it before the null
        // test, so a result from one tag never decides the next block.
        ObservableCollection<CMsg> aMsg;

        sCpnFreq = p_pMsg.GetStrVal(190);
        sPayTmPt = p_pMsg.GetStrVal(378);
        mInstInfo = new M_InstInfo();
        mInstInfo.Load(p_pMsg.GetMsgVal(4535));

        aMsg = p_pMsg.GetMsgArr(4631);
        if (aMsg != null)
        {
            if (maIrCpnSchedule == null)
                maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
            maIrCpnSchedule.Clear();
            M_IrCpnSchedule mIrCpnSchedule;
            foreach (CMsg mMsg in aMsg)
            {
                mIrCpnSchedule = new M_IrCpnSchedule();
                mIrCpnSchedule.Load(mMsg);
                maIrCpnSchedule.Add(mIrCpnSchedule);
            }
        }

        aMsg = p_pMsg.GetMsgArr(4654);
        if (aMsg != null)
        {
            if (maIrFloaterMon == null)
                maIrFloaterMon = new ObservableCollection<M_IrFloaterMon>();
            maIrFloaterMon.Clear();
            M_IrFloaterMon mIrFloaterMon;
            foreach (CMsg mMsg in aMsg)
            {
                mIrFloaterMon = new M_IrFloaterMon();
                mIrFloaterMon.Load(mMsg);
                maIrFloaterMon.Add(mIrFloaterMon);
            }
        }

        mHbIrFixedFloatPayoff = new M_HbIrFixedFloatPayoff();
        mHbIrFixedFloatPayoff.Load(p_pMsg.GetMsgVal(5505));

        // The third list holds M_HbIrPerfMon rows, and each of those loads its own nested list, so
        // one Load here fills two levels of rows.
        aMsg = p_pMsg.GetMsgArr(5506);
        if (aMsg != null)
        {
            if (maHbIrPerfMon == null)
                maHbIrPerfMon = new ObservableCollection<M_HbIrPerfMon>();
            maHbIrPerfMon.Clear();
            M_HbIrPerfMon mHbIrPerfMon;
            foreach (CMsg mMsg in aMsg)
            {
                mHbIrPerfMon = new M_HbIrPerfMon();
                mHbIrPerfMon.Load(mMsg);
                maHbIrPerfMon.Add(mHbIrPerfMon);
            }
        }

        mHbIrPerfPayoff = new M_HbIrPerfPayoff();
        mHbIrPerfPayoff.Load(p_pMsg.GetMsgVal(5509));
    }

    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        // Fields are written in the same sequence that Load reads them, and each list writes one
        // child per row under its own tag.
        aMsg.SetValue(190, sCpnFreq);
        aMsg.SetValue(378, sPayTmPt);
        if (mInstInfo != null)
            aMsg.SetValue(4535, (mInstInfo.ToMsg()));
        if (maIrCpnSchedule != null)
        {
            foreach (M_IrCpnSchedule irCpnSchedule in maIrCpnSchedule)
                aMsg.SetValue(4631, (irCpnSchedule.ToMsg()));
        }
        if (maIrFloaterMon != null)
        {
            foreach (M_IrFloaterMon irFloaterMon in maIrFloaterMon)
                aMsg.SetValue(4654, (irFloaterMon.ToMsg()));
        }
        if (mHbIrFixedFloatPayoff != null)
            aMsg.SetValue(5505, (mHbIrFixedFloatPayoff.ToMsg()));
        if (maHbIrPerfMon != null)
        {
            foreach (M_HbIrPerfMon hbIrPerfMon in maHbIrPerfMon)
                aMsg.SetValue(5506, (hbIrPerfMon.ToMsg()));
        }
        if (mHbIrPerfPayoff != null)
            aMsg.SetValue(5509, (mHbIrPerfPayoff.ToMsg()));

        return aMsg;
    }

    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(sb, "sCpnFreq", sCpnFreq);
        DumpTag(sb, "sPayTmPt", sPayTmPt);
        DumpTag(sb, "mInstInfo", mInstInfo);
        // The dump follows Load's field order: lists are printed inline and single children go
        // through DumpTag.
        if (maIrCpnSchedule != null)
        {
            sb.Append("maIrCpnSchedule:[\n");
            for (int i = 0; i < maIrCpnSchedule.Count; i++)
                sb.Append(String.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
            sb.Append("]\n");
        }
        if (maIrFloaterMon != null)
        {
            sb.Append("maIrFloaterMon:[\n");
            for (int i = 0; i < maIrFloaterMon.Count; i++)
                sb.Append(String.Format("row[{0}] ", i) + maIrFloaterMon[i].ToString());
            sb.Append("]\n");
        }

        DumpTag(sb, "mHbIrFixedFloatPayoff", mHbIrFixedFloatPayoff);
        if (maHbIrPerfMon != null)
        {
            sb.Append("maHbIrPerfMon:[\n");
            for (int i = 0; i < maHbIrPerfMon.Count; i++)
                sb.Append(String.Format("row[{0}] ", i) + maHbIrPerfMon[i].ToString());
            sb.Append("]\n");
        }

        DumpTag(sb, "mHbIrPerfPayoff", mHbIrPerfPayoff);

        DumpEnd(sb);
        return sb.ToString();
    }
}

/// <summary>
/// Holds an optional int, bool and double plus a repeated M_HbCondFlterMon list under tag 4871,
/// with message number 4728. M_HbIrPerformance keeps these rows under tag 5506.
/// </summary>
public class M_HbIrPerfMon : CMsgBase
{
    public ObservableCollection<M_HbCondFlterMon> maHbCondFlterMon;
    public Nullable<int> iPeriodNo = null;
    public Nullable<bool> bFixingYN = null;
    public Nullable<double> dFixingRate = null;

    public M_HbIrPerfMon()
        : base()
    {
        m_iMsgNum = 4728;
        m_sMsgName = "M_HbIrPerfMon";
    }

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        ObservableCollection<CMsg> aMsg;

        iPeriodNo = p_pMsg.GetIntVal(383);
        bFixingYN = p_pMsg.GetBoolVal(874);
        dFixingRate = p_pMsg.GetDblVal(2990);

        // A missing tag 4871 leaves earlier rows in place. A present array, even an empty one,
        // clears them first.
        aMsg = p_pMsg.GetMsgArr(4871);
        if (aMsg != null)
        {
            if (maHbCondFlterMon == null)
                maHbCondFlterMon = new ObservableCollection<M_HbCondFlterMon>();
            maHbCondFlterMon.Clear();
            M_HbCondFlterMon mHbCondFlterMon;
            foreach (CMsg mMsg in aMsg)
            {
                mHbCondFlterMon = new M_HbCondFlterMon();
                mHbCondFlterMon.Load(mMsg);
                maHbCondFlterMon.Add(mHbCondFlterMon);
            }
        }
    }

    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        aMsg.SetValue(383, iPeriodNo);
        aMsg.SetValue(874, bFixingYN);
        aMsg.SetValue(2990, dFixingRate);
        if (maHbCondFlterMon != null)
        {
            foreach (M_HbCondFlterMon hbCondFlterMon in maHbCondFlterMon)
                aMsg.SetValue(4871, (hbCondFlterMon.ToMsg()));
        }

        return aMsg;
    }

    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(sb, "iPeriodNo", iPeriodNo);
        DumpTag(sb, "bFixingYN", bFixingYN);
        DumpTag(sb, "dFixingRate", dFixingRate);
        if (maHbCondFlterMon != null)
        {
            sb.Append("maHbCondFlterMon:[\n");
            for (int i = 0; i < maHbCondFlterMon.Count; i++)
                sb.Append(String.Format("row[{0}] ", i) + maHbCondFlterMon[i].ToString());
            sb.Append("]\n");
        }

        DumpEnd(sb);
        return sb.ToString();
    }
}

/// <summary>
/// Gathers two repeated lists, M_ZalravikUnderCorr under tag 2369 and M_HbAssetData under tag 4898,
/// and six nested objects under tags 4897, 4899, 4901, 4903, 4904 and 5441. Its message number is
/// 4702.
/// </summary>
public class M_HbSwapSglRngAccr : CMsgBase
{
    public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
    public M_HbNotionalInfo mHbNotionalInfo;
    public ObservableCollection<M_HbAssetData> maHbAssetData;
    public M_HbQuanto mHbQuanto;
    public M_HbEffSensParam mHbEffSensParam;
    public M_HbHwMcParam mHbHwMcParam;
    public M_HbIrNoteSide mHbIrNoteSide;
    /// <summary>
    /// The field and its dump label are mHbSglIdxRngAccr while the type is M_HbNoteSglIdxRngAccr,
    /// and tag 5441 carries it in both directions.
    /// </summary>
    public M_HbNoteSglIdxRngAccr mHbSglIdxRngAccr;

    public M_HbSwapSglRngAccr()
        : base()
    {
        m_iMsgNum = 4702;
        m_sMsgName = "M_HbSwapSglRngAccr";
    }

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        ObservableCollection<CMsg> aMsg;

        // A null array for tag 2369 keeps the old M_ZalravikUnderCorr rows, the same rule as every
        // list in this file.
        aMsg = p_pMsg.GetMsgArr(2369);
        if (aMsg != null)
        {
            if (maZalravikUnderCorr == null)
                maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
            maZalravikUnderCorr.Clear();
            M_ZalravikUnderCorr mZalravikUnderCorr;
            foreach (CMsg mMsg in aMsg)
            {
                mZalravikUnderCorr = new M_ZalravikUnderCorr();
                mZalravikUnderCorr.Load(mMsg);
                maZalravikUnderCorr.Add(mZalravikUnderCorr);
            }
        }

        mHbNotionalInfo = new M_HbNotionalInfo();
        mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));

        aMsg = p_pMsg.GetMsgArr(4898);
        if (aMsg != null)
        {
            if (maHbAssetData == null)
                maHbAssetData = new ObservableCollection<M_HbAssetData>();
            maHbAssetData.Clear();
            M_HbAssetData mHbAssetData;
            foreach (CMsg mMsg in aMsg)
            {
                mHbAssetData = new M_HbAssetData();
                mHbAssetData.Load(mMsg);
                maHbAssetData.Add(mHbAssetData);
            }
        }

        // Each of the nested objects is rebuilt on every non-null Load, in the order ToMsg writes
        // them.
        mHbQuanto = new M_HbQuanto();
        mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
        mHbEffSensParam = new M_HbEffSensParam();
        mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
        mHbHwMcParam = new M_HbHwMcParam();
        mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
        mHbIrNoteSide = new M_HbIrNoteSide();
        mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
        mHbSglIdxRngAccr = new M_HbNoteSglIdxRngAccr();
        mHbSglIdxRngAccr.Load(p_pMsg.GetMsgVal(5441));
    }

    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        // This class has no scalar fields, and every list and nested object is skipped when null.
        // An object built with new and never loaded therefore yields a message holding only its
        // number.
        if (maZalravikUnderCorr != null)
        {
            foreach (M_ZalravikUnderCorr zalravikUnderCorr in maZalravikUnderCorr)
                aMsg.SetValue(2369, (zalravikUnderCorr.ToMsg()));
        }
        if (mHbNotionalInfo != null)
            aMsg.SetValue(4897, (mHbNotionalInfo.ToMsg()));
        if (maHbAssetData != null)
        {
            foreach (M_HbAssetData hbAssetData in maHbAssetData)
                aMsg.SetValue(4898, (hbAssetData.ToMsg()));
        }
        if (mHbQuanto != null)
            aMsg.SetValue(4899, (mHbQuanto.ToMsg()));
        if (mHbEffSensParam != null)
            aMsg.SetValue(4901, (mHbEffSensParam.ToMsg()));
        if (mHbHwMcParam != null)
            aMsg.SetValue(4903, (mHbHwMcParam.ToMsg()));
        if (mHbIrNoteSide != null)
            aMsg.SetValue(4904, (mHbIrNoteSide.ToMsg()));
        if (mHbSglIdxRngAccr != null)
            aMsg.SetValue(5441, (mHbSglIdxRngAccr.ToMsg()));

        return aMsg;
    }

    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        if (maZalravikUnderCorr != null)
        {
            sb.Append("maZalravikUnderCorr:[\n");
            for (int i = 0; i < maZalravikUnderCorr.Count; i++)
                sb.Append(String.Format("row[{0}] ", i) + maZalravikUnderCorr[i].ToString());
            sb.Append("]\n");
        }

        DumpTag(sb, "mHbNotionalInfo", mHbNotionalInfo);
        if (maHbAssetData != null)
        {
            sb.Append("maHbAssetData:[\n");
            for (int i = 0; i < maHbAssetData.Count; i++)
                sb.Append(String.Format("row[{0}] ", i) + maHbAssetData[i].ToString());
            sb.Append("]\n");
        }

        DumpTag(sb, "mHbQuanto", mHbQuanto);
        DumpTag(sb, "mHbEffSensParam", mHbEffSensParam);
        DumpTag(sb, "mHbHwMcParam", mHbHwMcParam);
        DumpTag(sb, "mHbIrNoteSide", mHbIrNoteSide);
        DumpTag(sb, "mHbSglIdxRngAccr", mHbSglIdxRngAccr);

        DumpEnd(sb);
        return sb.ToString();
    }
}

/// <summary>
/// Holds two nested records, M_CreditTotalB under tag 5284 and M_CreditSensOutB under tag 5285,
/// with message number 4612.
/// </summary>
public class M_CreditOutB : CMsgBase
{
    public M_CreditTotalB mCreditTotalB;
    public M_CreditSensOutB mCreditSensOutB;

    public M_CreditOutB()
        : base()
    {
        m_iMsgNum = 4612;
        m_sMsgName = "M_CreditOutB";
    }

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        mCreditTotalB = new M_CreditTotalB();
        mCreditTotalB.Load(p_pMsg.GetMsgVal(5284));
        // This child is the M_CreditSensOutB defined below, so loading this record also loads its
        // M_DeltaOut rows through that class's Load.
        mCreditSensOutB = new M_CreditSensOutB();
        mCreditSensOutB.Load(p_pMsg.GetMsgVal(5285));
    }

    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        if (mCreditTotalB != null)
            aMsg.SetValue(5284, (mCreditTotalB.ToMsg()));
        if (mCreditSensOutB != null)
            aMsg.SetValue(5285, (mCreditSensOutB.ToMsg()));

        return aMsg;
    }

    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(sb, "mCreditTotalB", mCreditTotalB);
        DumpTag(sb, "mCreditSensOutB", mCreditSensOutB);

        DumpEnd(sb);
        return sb.ToString();
    }
}

/// <summary>
/// Holds an optional double, two optional bools and a repeated M_DeltaOut list under tag 4594, with
/// message number 4611. M_CreditOutB nests it under tag 5285.
/// </summary>
public class M_CreditSensOutB : CMsgBase
{
    public ObservableCollection<M_DeltaOut> maDeltaOut;
    public Nullable<double> dTheta = null;
    public Nullable<bool> bSpotDeltaYN = null;
    public Nullable<bool> bAccumDeltaYN = null;

    public M_CreditSensOutB()
        : base()
    {
        m_iMsgNum = 4611;
        m_sMsgName = "M_CreditSensOutB";
    }

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        ObservableCollection<CMsg> aMsg;

        // Scalars are taken first and the list afterwards. As with every list here, a missing tag
        // 4594 keeps the previous rows.
        dTheta = p_pMsg.GetDblVal(615);
        bSpotDeltaYN = p_pMsg.GetBoolVal(2328);
        bAccumDeltaYN = p_pMsg.GetBoolVal(2393);

        aMsg = p_pMsg.GetMsgArr(4594);
        if (aMsg != null)
        {
            if (maDeltaOut == null)
                maDeltaOut = new ObservableCollection<M_DeltaOut>();
            maDeltaOut.Clear();
            M_DeltaOut mDeltaOut;
            foreach (CMsg mMsg in aMsg)
            {
                mDeltaOut = new M_DeltaOut();
                mDeltaOut.Load(mMsg);
                maDeltaOut.Add(mDeltaOut);
            }
        }
    }

    public override CMsg ToMsg()
    {
        CMsg aMsg = new CMsg(m_iMsgNum);

        aMsg.SetValue(615, dTheta);
        aMsg.SetValue(2328, bSpotDeltaYN);
        aMsg.SetValue(2393, bAccumDeltaYN);
        // Rows are written under tag 4594 in collection order, so row[0] in the dump is the first
        // child written.
        if (maDeltaOut != null)
        {
            foreach (M_DeltaOut deltaOut in maDeltaOut)
                aMsg.SetValue(4594, (deltaOut.ToMsg()));
        }

        return aMsg;
    }

    public override string ToString()
    {
        StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(sb, "dTheta", dTheta);
        DumpTag(sb, "bSpotDeltaYN", bSpotDeltaYN);
        DumpTag(sb, "bAccumDeltaYN", bAccumDeltaYN);
        if (maDeltaOut != null)
        {
            sb.Append("maDeltaOut:[\n");
            for (int i = 0; i < maDeltaOut.Count; i++)
                sb.Append(String.Format("row[{0}] ", i) + maDeltaOut[i].ToString());
            sb.Append("]\n");
        }

        DumpEnd(sb);
        return sb.ToString();
    }
}

}
