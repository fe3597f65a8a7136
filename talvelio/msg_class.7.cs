/*
 * Seven message classes convert between the generic tagged CMsg message and typed objects, each
 * derived from CMsgBase. Each class follows the same cycle. The constructor fixes the message
 * number and name, Load checks that number and then reads each field by its integer tag, ToMsg
 * writes the fields back under the same tags, and ToString builds a readable dump. Nested parts
 * are other CMsgBase types that load and write themselves, so a whole message tree is handled by
 * recursion through their Load and ToMsg. The first four classes share the tags 4532 to 4537 for
 * the same sensitivity, underlying, instrument and curve parts. They differ in their leading
 * sub-messages and their final schedule or payoff part.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
/// <summary>
/// Message 3596 holds seven single sub-messages and three row collections, each bound to one
/// integer tag. Load reads a field under the same tag that ToMsg writes it under, and both go
/// through the fields in ascending tag order.
/// </summary>
public class M_FxFwdRatBarr : CMsgBase
{

    public M_OptRatchetBarr mOptRatchetBarr;
    public M_MonBarr mMonBarr;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_FxGear mFxGear;
    public M_SeriesSched mSeriesSched;

    public M_FxFwdRatBarr()
    {
        // Load passes this number to CheckMsgNum to match incoming messages, and ToMsg builds
        // outgoing messages with it. It must therefore agree with the number the other side uses
        // for this message type.
        m_iMsgNum = 3596;
        m_sMsgName = "M_FxFwdRatBarr";
    }

    public override void Load(CMsg p_pMsg)
    {
        // A null message returns before any check, so every field keeps whatever an earlier Load
        // or caller put there.
        if(p_pMsg == null) return;
        // The expected number 3596 is compared with the message's own number before any field is
        // read. What happens on a mismatch is decided in CMsgBase.
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
        ObservableCollection<CMsg> l_aMsg = null;

        // Every Load replaces each single sub-message field with a new instance, even when tag
        // 4494 is absent, and hands the new object whatever GetMsgVal returns. Code still holding
        // the previous object will not see the new values.
        mOptRatchetBarr = new M_OptRatchetBarr();
        mOptRatchetBarr.Load(p_pMsg.GetMsgVal(4494));
        mMonBarr = new M_MonBarr();
        mMonBarr.Load(p_pMsg.GetMsgVal(4506));
        mSensitivityB = new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
        // Collections are created only when the array field is present.
        l_aMsg = p_pMsg.GetMsgArr(4533);
        // An existing collection is cleared and refilled rather than replaced, so anything bound
        // to this ObservableCollection sees one Clear and then one Add per row. When the array is
        // missing, the rows from a previous Load stay as they were. The single sub-messages, by
        // contrast, are always replaced.
        if(l_aMsg != null)
        {
            if(maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
            maUnderSpecB.Clear();
            M_UnderSpecB l_objUnderSpecB;
            // Rows are appended in the order GetMsgArr returns them. An empty array leaves an
            // empty but non-null collection.
            foreach (CMsg c in l_aMsg)
            {
                l_objUnderSpecB = new M_UnderSpecB();
                l_objUnderSpecB.Load(c);
                maUnderSpecB.Add(l_objUnderSpecB);
            }
        }
        l_aMsg = p_pMsg.GetMsgArr(4534);
        if(l_aMsg != null)
        {
            if(maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
            maUnderData.Clear();
            M_UnderData l_objUnderData;
            foreach (CMsg c in l_aMsg)
            {
                l_objUnderData = new M_UnderData();
                l_objUnderData.Load(c);
                maUnderData.Add(l_objUnderData);
            }
        }
        // The single field under tag 4535 sits between the array tags 4534 and 4536. Keeping this
        // order here and in ToMsg keeps the two methods parallel.
        mInstInfo = new M_InstInfo();
        mInstInfo.Load(p_pMsg.GetMsgVal(4535));
        l_aMsg = p_pMsg.GetMsgArr(4536);
        if(l_aMsg != null)
        {
            if(maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
            maRisklessCrv.Clear();
            M_RateCrvB l_objRisklessCrv;
            foreach (CMsg c in l_aMsg)
            {
                l_objRisklessCrv = new M_RateCrvB();
                l_objRisklessCrv.Load(c);
                maRisklessCrv.Add(l_objRisklessCrv);
            }
        }
        // This field uses the same M_RateCrvB type as the maRisklessCrv rows, but it is one
        // message under its own tag 4537. It is kept apart from the array under 4536.
        mDcntCrv = new M_RateCrvB();
        mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
        mFxGear = new M_FxGear();
        mFxGear.Load(p_pMsg.GetMsgVal(4568));
        mSeriesSched = new M_SeriesSched();
        mSeriesSched.Load(p_pMsg.GetMsgVal(4570));
    }

    public override CMsg ToMsg()
    {
        // A new message is built on each call and this object is not changed. Null fields are
        // skipped, so an object that was never loaded yields a message that carries only the
        // number 3596.
        CMsg p_pMsg = new CMsg(m_iMsgNum);
        if (mOptRatchetBarr != null) p_pMsg.SetValue(4494,mOptRatchetBarr.ToMsg());
        if (mMonBarr != null) p_pMsg.SetValue(4506,mMonBarr.ToMsg());
        if (mSensitivityB != null) p_pMsg.SetValue(4532,mSensitivityB.ToMsg());
        if (maUnderSpecB != null)
        {
            // Each row is written by its own SetValue call under the same tag 4533, in collection
            // order, and Load reads that tag back with GetMsgArr. A null collection and an empty
            // one both lead to no SetValue call for 4533.
            foreach (M_UnderSpecB c in maUnderSpecB)
            {
                p_pMsg.SetValue(4533,c.ToMsg());
            }
        }
        if (maUnderData != null)
        {
            foreach (M_UnderData c in maUnderData)
            {
                p_pMsg.SetValue(4534,c.ToMsg());
            }
        }
        if (mInstInfo != null) p_pMsg.SetValue(4535,mInstInfo.ToMsg());
        if (maRisklessCrv != null)
        {
            foreach (M_RateCrvB c in maRisklessCrv)
            {
                p_pMsg.SetValue(4536,c.ToMsg());
            }
        }
        if (mDcntCrv != null) p_pMsg.SetValue(4537,mDcntCrv.ToMsg());
        if (mFxGear != null) p_pMsg.SetValue(4568,mFxGear.ToMsg());
        if (mSeriesSched != null) p_pMsg.SetValue(4570,mSeriesSched.ToMsg());
        return p_pMsg;
    }

    public override string ToString()
    {
        // DumpBegin opens the builder with the number and name, DumpTag appends one named field at
        // a time, and DumpEnd closes it. The collections are written inline because each row needs
        // its own index prefix.
        StringBuilder l_b = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(l_b, "mOptRatchetBarr", mOptRatchetBarr);
        DumpTag(l_b, "mMonBarr", mMonBarr);
        DumpTag(l_b, "mSensitivityB", mSensitivityB);
        // A null collection is left out of the dump, while an empty one still prints its bracket
        // pair. For example, two rows print "maUnderSpecB:[\n", then "row[0] " with the first
        // row's ToString, then "row[1] " with the second, then "]\n".
        if (maUnderSpecB != null) {
            l_b.Append("maUnderSpecB:[\n");
            for (int idx = 0; idx < maUnderSpecB.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maUnderSpecB[idx].ToString());
            }
            l_b.Append("]\n");
        }
        if (maUnderData != null) {
            l_b.Append("maUnderData:[\n");
            for (int idx = 0; idx < maUnderData.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maUnderData[idx].ToString());
            }
            l_b.Append("]\n");
        }
        DumpTag(l_b, "mInstInfo", mInstInfo);
        if (maRisklessCrv != null) {
            l_b.Append("maRisklessCrv:[\n");
            for (int idx = 0; idx < maRisklessCrv.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maRisklessCrv[idx].ToString());
            }
            l_b.Append("]\n");
        }
        DumpTag(l_b, "mDcntCrv", mDcntCrv);
        DumpTag(l_b, "mFxGear", mFxGear);
        DumpTag(l_b, "mSeriesSched", mSeriesSched);
        DumpEnd(l_b);
        return l_b.ToString();
    }

}


/// <summary>
/// Message 3573 has the same layout as the class above from tag 4532 to 4537. It leads with the
/// M_OptLadder and M_MonLadder parts under 4491 and 4507 and ends with an M_OptSched under 4566,
/// with no gear part.
/// </summary>
public class M_FxLadder : CMsgBase
{

    public M_OptLadder mOptLadder;
    public M_MonLadder mMonLadder;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_OptSched mOptSched;

    public M_FxLadder()
    {
        // The number 3573 is both what incoming messages are checked against and what ToMsg stamps
        // on the result.
        m_iMsgNum = 3573;
        m_sMsgName = "M_FxLadder";
    }

    public override void Load(CMsg p_pMsg)
    {
        if(p_pMsg == null) return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
        ObservableCollection<CMsg> l_aMsg = null;

        // The leading parts are recreated on every Load, so a message that lacks tag 4491 still
        // leaves a fresh M_OptLadder here rather than null or the previous object.
        mOptLadder = new M_OptLadder();
        mOptLadder.Load(p_pMsg.GetMsgVal(4491));
        mMonLadder = new M_MonLadder();
        mMonLadder.Load(p_pMsg.GetMsgVal(4507));
        mSensitivityB = new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
        // The collection is created only when the array is present.
        l_aMsg = p_pMsg.GetMsgArr(4533);
        // If the message omits tag 4533, the rows loaded earlier remain, so reusing one object for
        // several messages can mix old rows with new single fields.
        if(l_aMsg != null)
        {
            if(maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
            maUnderSpecB.Clear();
            M_UnderSpecB l_objUnderSpecB;
            foreach (CMsg c in l_aMsg)
            {
                l_objUnderSpecB = new M_UnderSpecB();
                l_objUnderSpecB.Load(c);
                maUnderSpecB.Add(l_objUnderSpecB);
            }
        }
        l_aMsg = p_pMsg.GetMsgArr(4534);
        if(l_aMsg != null)
        {
            if(maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
            maUnderData.Clear();
            M_UnderData l_objUnderData;
            foreach (CMsg c in l_aMsg)
            {
                l_objUnderData = new M_UnderData();
                l_objUnderData.Load(c);
                maUnderData.Add(l_objUnderData);
            }
        }
        mInstInfo = new M_InstInfo();
        mInstInfo.Load(p_pMsg.GetMsgVal(4535));
        l_aMsg = p_pMsg.GetMsgArr(4536);
        if(l_aMsg != null)
        {
            if(maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
            maRisklessCrv.Clear();
            M_RateCrvB l_objRisklessCrv;
            foreach (CMsg c in l_aMsg)
            {
                l_objRisklessCrv = new M_RateCrvB();
                l_objRisklessCrv.Load(c);
                maRisklessCrv.Add(l_objRisklessCrv);
            }
        }
        mDcntCrv = new M_RateCrvB();
        mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
        // Tag 4566 is the same schedule tag M_EqRbwB uses for its M_OptSched, so both classes
        // write their schedule under one tag number.
        mOptSched = new M_OptSched();
        mOptSched.Load(p_pMsg.GetMsgVal(4566));
    }

    public override CMsg ToMsg()
    {
        // Null single fields are skipped. A loaded object never has null single fields, because
        // Load always creates them.
        CMsg p_pMsg = new CMsg(m_iMsgNum);
        if (mOptLadder != null) p_pMsg.SetValue(4491,mOptLadder.ToMsg());
        if (mMonLadder != null) p_pMsg.SetValue(4507,mMonLadder.ToMsg());
        if (mSensitivityB != null) p_pMsg.SetValue(4532,mSensitivityB.ToMsg());
        if (maUnderSpecB != null)
        {
            // Rows are written one SetValue call each under tag 4533, so the order of maUnderSpecB
            // is the order a reader of this message receives.
            foreach (M_UnderSpecB c in maUnderSpecB)
            {
                p_pMsg.SetValue(4533,c.ToMsg());
            }
        }
        if (maUnderData != null)
        {
            foreach (M_UnderData c in maUnderData)
            {
                p_pMsg.SetValue(4534,c.ToMsg());
            }
        }
        if (mInstInfo != null) p_pMsg.SetValue(4535,mInstInfo.ToMsg());
        if (maRisklessCrv != null)
        {
            foreach (M_RateCrvB c in maRisklessCrv)
            {
                p_pMsg.SetValue(4536,c.ToMsg());
            }
        }
        if (mDcntCrv != null) p_pMsg.SetValue(4537,mDcntCrv.ToMsg());
        if (mOptSched != null) p_pMsg.SetValue(4566,mOptSched.ToMsg());
        return p_pMsg;
    }

    public override string ToString()
    {
        StringBuilder l_b = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(l_b, "mOptLadder", mOptLadder);
        DumpTag(l_b, "mMonLadder", mMonLadder);
        DumpTag(l_b, "mSensitivityB", mSensitivityB);
        // Collections are dumped only when non-null. Each row gets a "row[n] " prefix counted from
        // zero.
        if (maUnderSpecB != null) {
            l_b.Append("maUnderSpecB:[\n");
            for (int idx = 0; idx < maUnderSpecB.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maUnderSpecB[idx].ToString());
            }
            l_b.Append("]\n");
        }
        if (maUnderData != null) {
            l_b.Append("maUnderData:[\n");
            for (int idx = 0; idx < maUnderData.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maUnderData[idx].ToString());
            }
            l_b.Append("]\n");
        }
        DumpTag(l_b, "mInstInfo", mInstInfo);
        if (maRisklessCrv != null) {
            l_b.Append("maRisklessCrv:[\n");
            for (int idx = 0; idx < maRisklessCrv.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maRisklessCrv[idx].ToString());
            }
            l_b.Append("]\n");
        }
        DumpTag(l_b, "mDcntCrv", mDcntCrv);
        DumpTag(l_b, "mOptSched", mOptSched);
        DumpEnd(l_b);
        return l_b.ToString();
    }

}


/// <summary>
/// Message 3562 carries an M_OptRbwB part under 4505 and M_TreeParam settings under 4530, followed
/// by the common 4532 to 4537 block and an M_OptSched under 4566.
/// </summary>
public class M_EqRbwB : CMsgBase
{

    public M_OptRbwB mOptRbwB;
    public M_TreeParam mTreeParam;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_OptSched mOptSched;

    public M_EqRbwB()
    {
        // The constructor only sets the number and name. All data fields stay null until Load or a
        // caller fills them.
        m_iMsgNum = 3562;
        m_sMsgName = "M_EqRbwB";
    }

    public override void Load(CMsg p_pMsg)
    {
        if(p_pMsg == null) return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
        ObservableCollection<CMsg> l_aMsg = null;

        // Each of the two leading parts is replaced with a new object per Load, whether or not its
        // tag is in the message.
        mOptRbwB = new M_OptRbwB();
        mOptRbwB.Load(p_pMsg.GetMsgVal(4505));
        mTreeParam = new M_TreeParam();
        mTreeParam.Load(p_pMsg.GetMsgVal(4530));
        mSensitivityB = new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
        l_aMsg = p_pMsg.GetMsgArr(4533);
        if(l_aMsg != null)
        {
            if(maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
            maUnderSpecB.Clear();
            M_UnderSpecB l_objUnderSpecB;
            foreach (CMsg c in l_aMsg)
            {
                l_objUnderSpecB = new M_UnderSpecB();
                l_objUnderSpecB.Load(c);
                maUnderSpecB.Add(l_objUnderSpecB);
            }
        }
        // The same reuse rule applies: an existing collection instance is cleared only when tag
        // 4534 is present, otherwise its earlier rows survive this Load.
        l_aMsg = p_pMsg.GetMsgArr(4534);
        if(l_aMsg != null)
        {
            if(maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
            maUnderData.Clear();
            M_UnderData l_objUnderData;
            foreach (CMsg c in l_aMsg)
            {
                l_objUnderData = new M_UnderData();
                l_objUnderData.Load(c);
                maUnderData.Add(l_objUnderData);
            }
        }
        mInstInfo = new M_InstInfo();
        mInstInfo.Load(p_pMsg.GetMsgVal(4535));
        l_aMsg = p_pMsg.GetMsgArr(4536);
        if(l_aMsg != null)
        {
            if(maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
            maRisklessCrv.Clear();
            M_RateCrvB l_objRisklessCrv;
            foreach (CMsg c in l_aMsg)
            {
                l_objRisklessCrv = new M_RateCrvB();
                l_objRisklessCrv.Load(c);
                maRisklessCrv.Add(l_objRisklessCrv);
            }
        }
        mDcntCrv = new M_RateCrvB();
        mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
        mOptSched = new M_OptSched();
        mOptSched.Load(p_pMsg.GetMsgVal(4566));
    }

    public override CMsg ToMsg()
    {
        CMsg p_pMsg = new CMsg(m_iMsgNum);
        // Single sub-messages are written only when non-null, one tag each, in the same ascending
        // order Load reads them.
        if (mOptRbwB != null) p_pMsg.SetValue(4505,mOptRbwB.ToMsg());
        if (mTreeParam != null) p_pMsg.SetValue(4530,mTreeParam.ToMsg());
        if (mSensitivityB != null) p_pMsg.SetValue(4532,mSensitivityB.ToMsg());
        if (maUnderSpecB != null)
        {
            foreach (M_UnderSpecB c in maUnderSpecB)
            {
                p_pMsg.SetValue(4533,c.ToMsg());
            }
        }
        if (maUnderData != null)
        {
            foreach (M_UnderData c in maUnderData)
            {
                p_pMsg.SetValue(4534,c.ToMsg());
            }
        }
        if (mInstInfo != null) p_pMsg.SetValue(4535,mInstInfo.ToMsg());
        if (maRisklessCrv != null)
        {
            foreach (M_RateCrvB c in maRisklessCrv)
            {
                p_pMsg.SetValue(4536,c.ToMsg());
            }
        }
        if (mDcntCrv != null) p_pMsg.SetValue(4537,mDcntCrv.ToMsg());
        if (mOptSched != null) p_pMsg.SetValue(4566,mOptSched.ToMsg());
        return p_pMsg;
    }

    public override string ToString()
    {
        StringBuilder l_b = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(l_b, "mOptRbwB", mOptRbwB);
        DumpTag(l_b, "mTreeParam", mTreeParam);
        DumpTag(l_b, "mSensitivityB", mSensitivityB);
        // Every collection section ends with "]\n". Separation between rows depends on what each
        // row's ToString returns, since nothing is added here between rows.
        if (maUnderSpecB != null) {
            l_b.Append("maUnderSpecB:[\n");
            for (int idx = 0; idx < maUnderSpecB.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maUnderSpecB[idx].ToString());
            }
            l_b.Append("]\n");
        }
        if (maUnderData != null) {
            l_b.Append("maUnderData:[\n");
            for (int idx = 0; idx < maUnderData.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maUnderData[idx].ToString());
            }
            l_b.Append("]\n");
        }
        DumpTag(l_b, "mInstInfo", mInstInfo);
        if (maRisklessCrv != null) {
            l_b.Append("maRisklessCrv:[\n");
            for (int idx = 0; idx < maRisklessCrv.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maRisklessCrv[idx].ToString());
            }
            l_b.Append("]\n");
        }
        DumpTag(l_b, "mDcntCrv", mDcntCrv);
        DumpTag(l_b, "mOptSched", mOptSched);
        DumpEnd(l_b);
        return l_b.ToString();
    }

}


/// <summary>
/// Message 3534 starts with an M_MonDataStar under 4442, an M_StarSched under 4446 and M_FdmParam
/// settings under 4531. It then has the common 4532 to 4537 block and ends with an
/// M_StarAutoRangeCpnPayoff under 4546.
/// </summary>
public class M_StarAutoRangeCpnFdm : CMsgBase
{

    public M_MonDataStar mMonDataStar;
    public M_StarSched mStarSched;
    public M_FdmParam mFdmParam;
    public M_SensitivityB mSensitivityB;
    public ObservableCollection<M_UnderSpecB> maUnderSpecB;
    public ObservableCollection<M_UnderData> maUnderData;
    public M_InstInfo mInstInfo;
    public ObservableCollection<M_RateCrvB> maRisklessCrv;
    public M_RateCrvB mDcntCrv;
    public M_StarAutoRangeCpnPayoff mStarAutoRangeCpnPayoff;

    public M_StarAutoRangeCpnFdm()
    {
        // The number 3534 ties this class to one message type in both directions of the
        // conversion.
        m_iMsgNum = 3534;
        m_sMsgName = "M_StarAutoRangeCpnFdm";
    }

    public override void Load(CMsg p_pMsg)
    {
        if(p_pMsg == null) return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
        ObservableCollection<CMsg> l_aMsg = null;

        // The four leading single parts are each rebuilt on every Load, so their previous objects
        // are dropped even if the message carries none of them.
        mMonDataStar = new M_MonDataStar();
        mMonDataStar.Load(p_pMsg.GetMsgVal(4442));
        mStarSched = new M_StarSched();
        mStarSched.Load(p_pMsg.GetMsgVal(4446));
        // Tag 4531 precedes the shared sensitivity tag 4532, so the ascending read order places
        // these settings just before the common block.
        mFdmParam = new M_FdmParam();
        mFdmParam.Load(p_pMsg.GetMsgVal(4531));
        mSensitivityB = new M_SensitivityB();
        mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
        // The collection is created only when the array field is present.
        l_aMsg = p_pMsg.GetMsgArr(4533);
        if(l_aMsg != null)
        {
            if(maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
            maUnderSpecB.Clear();
            M_UnderSpecB l_objUnderSpecB;
            foreach (CMsg c in l_aMsg)
            {
                l_objUnderSpecB = new M_UnderSpecB();
                l_objUnderSpecB.Load(c);
                maUnderSpecB.Add(l_objUnderSpecB);
            }
        }
        l_aMsg = p_pMsg.GetMsgArr(4534);
        if(l_aMsg != null)
        {
            if(maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
            maUnderData.Clear();
            M_UnderData l_objUnderData;
            foreach (CMsg c in l_aMsg)
            {
                l_objUnderData = new M_UnderData();
                l_objUnderData.Load(c);
                maUnderData.Add(l_objUnderData);
            }
        }
        mInstInfo = new M_InstInfo();
        mInstInfo.Load(p_pMsg.GetMsgVal(4535));
        l_aMsg = p_pMsg.GetMsgArr(4536);
        if(l_aMsg != null)
        {
            if(maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
            maRisklessCrv.Clear();
            M_RateCrvB l_objRisklessCrv;
            foreach (CMsg c in l_aMsg)
            {
                l_objRisklessCrv = new M_RateCrvB();
                l_objRisklessCrv.Load(c);
                maRisklessCrv.Add(l_objRisklessCrv);
            }
        }
        mDcntCrv = new M_RateCrvB();
        mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
        // The payoff part under 4546 is read last, after all the common curve fields, matching the
        // position where ToMsg writes it.
        mStarAutoRangeCpnPayoff = new M_StarAutoRangeCpnPayoff();
        mStarAutoRangeCpnPayoff.Load(p_pMsg.GetMsgVal(4546));
    }

    public override CMsg ToMsg()
    {
        CMsg p_pMsg = new CMsg(m_iMsgNum);
        // A null single part is simply absent from the output message. Nothing is written in its
        // place.
        if (mMonDataStar != null) p_pMsg.SetValue(4442,mMonDataStar.ToMsg());
        if (mStarSched != null) p_pMsg.SetValue(4446,mStarSched.ToMsg());
        if (mFdmParam != null) p_pMsg.SetValue(4531,mFdmParam.ToMsg());
        if (mSensitivityB != null) p_pMsg.SetValue(4532,mSensitivityB.ToMsg());
        if (maUnderSpecB != null)
        {
            foreach (M_UnderSpecB c in maUnderSpecB)
            {
                p_pMsg.SetValue(4533,c.ToMsg());
            }
        }
        if (maUnderData != null)
        {
            foreach (M_UnderData c in maUnderData)
            {
                p_pMsg.SetValue(4534,c.ToMsg());
            }
        }
        if (mInstInfo != null) p_pMsg.SetValue(4535,mInstInfo.ToMsg());
        if (maRisklessCrv != null)
        {
            foreach (M_RateCrvB c in maRisklessCrv)
            {
                p_pMsg.SetValue(4536,c.ToMsg());
            }
        }
        if (mDcntCrv != null) p_pMsg.SetValue(4537,mDcntCrv.ToMsg());
        if (mStarAutoRangeCpnPayoff != null) p_pMsg.SetValue(4546,mStarAutoRangeCpnPayoff.ToMsg());
        return p_pMsg;
    }

    public override string ToString()
    {
        StringBuilder l_b = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(l_b, "mMonDataStar", mMonDataStar);
        DumpTag(l_b, "mStarSched", mStarSched);
        DumpTag(l_b, "mFdmParam", mFdmParam);
        DumpTag(l_b, "mSensitivityB", mSensitivityB);
        if (maUnderSpecB != null) {
            l_b.Append("maUnderSpecB:[\n");
            for (int idx = 0; idx < maUnderSpecB.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maUnderSpecB[idx].ToString());
            }
            l_b.Append("]\n");
        }
        if (maUnderData != null) {
            l_b.Append("maUnderData:[\n");
            for (int idx = 0; idx < maUnderData.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maUnderData[idx].ToString());
            }
            l_b.Append("]\n");
        }
        DumpTag(l_b, "mInstInfo", mInstInfo);
        // The riskless curve rows are dumped inline, while the single discount curve that follows
        // goes through DumpTag.
        if (maRisklessCrv != null) {
            l_b.Append("maRisklessCrv:[\n");
            for (int idx = 0; idx < maRisklessCrv.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maRisklessCrv[idx].ToString());
            }
            l_b.Append("]\n");
        }
        DumpTag(l_b, "mDcntCrv", mDcntCrv);
        DumpTag(l_b, "mStarAutoRangeCpnPayoff", mStarAutoRangeCpnPayoff);
        DumpEnd(l_b);
        return l_b.ToString();
    }

}


/// <summary>
/// Message 3486 holds a string under tag 449, two row collections under 4313 and 4463, and one
/// M_BarrPff sub-message under 4472.
/// </summary>
public class M_StarAutoBarrCancelPayoff : CMsgBase
{

    public string sStarUnderType;
    public ObservableCollection<M_ZalravikStarCancel> maZalravikStarCancelPayoff;
    public ObservableCollection<M_ChancePayoff> maChancePayoff;
    public M_BarrPff mBarrPff;

    public M_StarAutoBarrCancelPayoff()
    {
        // Load checks incoming messages against 3486 and ToMsg stamps its result with it.
        m_iMsgNum = 3486;
        m_sMsgName = "M_StarAutoBarrCancelPayoff";
    }

    public override void Load(CMsg p_pMsg)
    {
        if(p_pMsg == null) return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
        ObservableCollection<CMsg> l_aMsg = null;

        // The string is assigned straight from GetStrVal, replacing any earlier value. Unlike the
        // collections, it is overwritten whether or not tag 449 is present, with whatever the
        // getter returns.
        sStarUnderType = p_pMsg.GetStrVal(449);
        // The collection field is named maZalravikStarCancelPayoff, but it holds M_ZalravikStarCancel rows
        // loaded from field 4313.
        l_aMsg = p_pMsg.GetMsgArr(4313);
        if(l_aMsg != null)
        {
            if(maZalravikStarCancelPayoff == null) maZalravikStarCancelPayoff = new ObservableCollection<M_ZalravikStarCancel>();
            maZalravikStarCancelPayoff.Clear();
            M_ZalravikStarCancel l_objZalravikStarCancelPayoff;
            foreach (CMsg c in l_aMsg)
            {
                l_objZalravikStarCancelPayoff = new M_ZalravikStarCancel();
                l_objZalravikStarCancelPayoff.Load(c);
                maZalravikStarCancelPayoff.Add(l_objZalravikStarCancelPayoff);
            }
        }
        // The rows under tag 4463 become M_ChancePayoff objects. If the tag is absent, an existing
        // maChancePayoff keeps its rows from before.
        l_aMsg = p_pMsg.GetMsgArr(4463);
        if(l_aMsg != null)
        {
            if(maChancePayoff == null) maChancePayoff = new ObservableCollection<M_ChancePayoff>();
            maChancePayoff.Clear();
            M_ChancePayoff l_objChancePayoff;
            foreach (CMsg c in l_aMsg)
            {
                l_objChancePayoff = new M_ChancePayoff();
                l_objChancePayoff.Load(c);
                maChancePayoff.Add(l_objChancePayoff);
            }
        }
        // The barrier part is always recreated, so after any non-null Load mBarrPff is never null.
        mBarrPff = new M_BarrPff();
        mBarrPff.Load(p_pMsg.GetMsgVal(4472));
    }

    public override CMsg ToMsg()
    {
        CMsg p_pMsg = new CMsg(m_iMsgNum);
        // The string is written unconditionally, even when null. How a null is stored is left to
        // CMsg.SetValue.
        p_pMsg.SetValue(449,sStarUnderType);
        if (maZalravikStarCancelPayoff != null)
        {
            // Each M_ZalravikStarCancel row is written under tag 4313, which is the tag Load reads
            // back into this collection.
            foreach (M_ZalravikStarCancel c in maZalravikStarCancelPayoff)
            {
                p_pMsg.SetValue(4313,c.ToMsg());
            }
        }
        if (maChancePayoff != null)
        {
            foreach (M_ChancePayoff c in maChancePayoff)
            {
                p_pMsg.SetValue(4463,c.ToMsg());
            }
        }
        if (mBarrPff != null) p_pMsg.SetValue(4472,mBarrPff.ToMsg());
        return p_pMsg;
    }

    public override string ToString()
    {
        StringBuilder l_b = DumpBegin(m_iMsgNum, m_sMsgName);
        // DumpTag receives the string field directly, so the same dump helper takes both plain
        // values and sub-messages.
        DumpTag(l_b, "sStarUnderType", sStarUnderType);
        // The dump label uses the collection's field name even though its rows are
        // M_ZalravikStarCancel objects.
        if (maZalravikStarCancelPayoff != null) {
            l_b.Append("maZalravikStarCancelPayoff:[\n");
            for (int idx = 0; idx < maZalravikStarCancelPayoff.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maZalravikStarCancelPayoff[idx].ToString());
            }
            l_b.Append("]\n");
        }
        if (maChancePayoff != null) {
            l_b.Append("maChancePayoff:[\n");
            for (int idx = 0; idx < maChancePayoff.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maChancePayoff[idx].ToString());
            }
            l_b.Append("]\n");
        }
        DumpTag(l_b, "mBarrPff", mBarrPff);
        DumpEnd(l_b);
        return l_b.ToString();
    }

}


/// <summary>
/// Message 3466 pairs one optional rate value under tag 842 with a collection of M_UnderTermOut
/// rows under tag 1039.
/// </summary>
public class M_TermData : CMsgBase
{

    /// <summary>
    /// The nullable double starts as null, which lets an object that was never loaded carry no rate
    /// rather than zero.
    /// </summary>
    public double? dInterestRate = null;
    public ObservableCollection<M_UnderTermOut> maUnderTermOut;

    public M_TermData()
    {
        m_iMsgNum = 3466;
        m_sMsgName = "M_TermData";
    }

    public override void Load(CMsg p_pMsg)
    {
        if(p_pMsg == null) return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
        ObservableCollection<CMsg> l_aMsg = null;

        // Assigned directly from GetDblVal on every Load. Unlike the collection below, this field
        // does not keep its old value when tag 842 is absent.
        dInterestRate = p_pMsg.GetDblVal(842);
        // The collection is created only when the array is present.
        l_aMsg = p_pMsg.GetMsgArr(1039);
        if(l_aMsg != null)
        {
            // The collection is created on first need and reused afterwards. Clearing it before
            // the loop keeps rows from an earlier Load from piling up when 1039 is present.
            if(maUnderTermOut == null) maUnderTermOut = new ObservableCollection<M_UnderTermOut>();
            maUnderTermOut.Clear();
            M_UnderTermOut l_objUnderTermOut;
            foreach (CMsg c in l_aMsg)
            {
                l_objUnderTermOut = new M_UnderTermOut();
                l_objUnderTermOut.Load(c);
                maUnderTermOut.Add(l_objUnderTermOut);
            }
        }
    }

    public override CMsg ToMsg()
    {
        CMsg p_pMsg = new CMsg(m_iMsgNum);
        // The rate is written even when it is null, so tag 842 is always handed to SetValue. The
        // rows follow under 1039.
        p_pMsg.SetValue(842,dInterestRate);
        if (maUnderTermOut != null)
        {
            // Each row produces one SetValue call under 1039. A null or empty collection adds
            // nothing.
            foreach (M_UnderTermOut c in maUnderTermOut)
            {
                p_pMsg.SetValue(1039,c.ToMsg());
            }
        }
        return p_pMsg;
    }

    public override string ToString()
    {
        StringBuilder l_b = DumpBegin(m_iMsgNum, m_sMsgName);
        DumpTag(l_b, "dInterestRate", dInterestRate);
        // The row list is printed only when the collection exists. DumpTag above has already
        // printed the rate, null or not.
        if (maUnderTermOut != null) {
            l_b.Append("maUnderTermOut:[\n");
            for (int idx = 0; idx < maUnderTermOut.Count; ++idx) {
            l_b.Append(String.Format("row[{0}] ", idx) + maUnderTermOut[idx].ToString());
            }
            l_b.Append("]\n");
        }
        DumpEnd(l_b);
        return l_b.ToString();
    }

}


/// <summary>
/// Message 3464 carries four nullable doubles under tags 829, 845, 850 and 1077, plus one
/// M_GreeksVal sub-message under 4511.
/// </summary>
public class M_FxTotal : CMsgBase
{

    /// <summary>
    /// All four doubles start as null, so a fresh object written by ToMsg passes null for each of
    /// the four tags.
    /// </summary>
    public double? dIrr = null;
    public double? dCashFlow = null;
    public double? dPv = null;
    public double? dOptValue = null;
    public M_GreeksVal mGreeksVal;

    public M_FxTotal()
    {
        m_iMsgNum = 3464;
        m_sMsgName = "M_FxTotal";
    }

    public override void Load(CMsg p_pMsg)
    {
        if(p_pMsg == null) return;
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
        // There are no collections, so Load only reads four scalars and rebuilds one sub-message.
        // Every scalar is overwritten with GetDblVal's result, present or not.
        dIrr = p_pMsg.GetDblVal(829);
        dCashFlow = p_pMsg.GetDblVal(845);
        dPv = p_pMsg.GetDblVal(850);
        dOptValue = p_pMsg.GetDblVal(1077);
        // The Greeks part is always a new object after a non-null Load, even without tag 4511.
        mGreeksVal = new M_GreeksVal();
        mGreeksVal.Load(p_pMsg.GetMsgVal(4511));
    }

    public override CMsg ToMsg()
    {
        CMsg p_pMsg = new CMsg(m_iMsgNum);
        // The scalars are written unconditionally in ascending tag order. Only the sub-message
        // below is guarded by a null check.
        p_pMsg.SetValue(829,dIrr);
        p_pMsg.SetValue(845,dCashFlow);
        p_pMsg.SetValue(850,dPv);
        p_pMsg.SetValue(1077,dOptValue);
        // Skipped when null, which only happens if Load never ran with a message or a caller
        // cleared the field.
        if (mGreeksVal != null) p_pMsg.SetValue(4511,mGreeksVal.ToMsg());
        return p_pMsg;
    }

    public override string ToString()
    {
        StringBuilder l_b = DumpBegin(m_iMsgNum, m_sMsgName);
        // All fields go through DumpTag in the same order as Load and ToMsg, because this class
        // has no collections to expand inline.
        DumpTag(l_b, "dIrr", dIrr);
        DumpTag(l_b, "dCashFlow", dCashFlow);
        DumpTag(l_b, "dPv", dPv);
        DumpTag(l_b, "dOptValue", dOptValue);
        DumpTag(l_b, "mGreeksVal", mGreeksVal);
        DumpEnd(l_b);
        return l_b.ToString();
    }

}


}
