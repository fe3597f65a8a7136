/*
 * Defines ten message classes on CMsgBase, each holding a fixed set of parameter sub-messages that
 * it converts to and from a tagged CMsg. Load takes an incoming CMsg and passes its self number to
 * CheckMsgNum along with the class's own m_iMsgNum. It then builds a fresh sub-object for every
 * field and loads it from the value stored under that field's integer tag. ToMsg goes the other
 * way: it creates a CMsg stamped with the same number and writes each non-null field back under
 * the same tag. ToString passes the fields to the base helpers DumpBegin, DumpTag and DumpEnd.
 * Tags such as 4675 for M_IrNotionalInfo and 4700 for M_IrVanillaB are reused with the same
 * sub-type across classes, and every class lists its tags in ascending order.
 */
using System.Text;
using talvelio;

namespace talvelio
{
/// <summary>
/// Holds six sub-messages under tags 4600, 4635, 4661, 4675, 4696 and 4700. Its number, 4026, is
/// compared with an incoming message's self number and stamped on every message ToMsg builds.
/// </summary>
public class M_IrSwapDualRAccrGrHwTree:CMsgBase
{
    public M_IrSwapDualRAccrGrHwTree()
    {
        // Load, ToMsg and ToString all read this field rather than a literal. Changing it changes
        // both the number CheckMsgNum is given and the number outgoing messages carry.
        m_iMsgNum = 4026;
        m_sMsgName = "M_IrSwapDualRAccrGrHwTree";
    }

    /// <summary>
    /// The fields are public and start null. They become non-null only through Load or through
    /// direct assignment by a caller, and ToMsg skips any that are still null.
    /// </summary>
    public M_IrEffSensTreeParam mIrEffSensTreeParam;
    public M_IrDualAccrFixed mIrDualAccrFixed;
    public M_IrHwTreeParam mIrHwTreeParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrTriggerRedemption mIrTriggerRedemption;
    public M_IrVanillaB mIrVanillaB;

    public override void Load(CMsg p_pMsg)
    {
        // A null message returns before the number check. Every field keeps its current value, so
        // Load(null) neither clears nor replaces what the object already holds.
        if (p_pMsg == null)
            return;
        // The check runs before any field is replaced, so whatever CheckMsgNum does with a
        // mismatch happens while the old field values are still in place.
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        // Each field gets a new instance before its own Load, so an earlier sub-object is dropped
        // rather than merged into. Once this method completes, all six fields are non-null
        // whatever GetMsgVal returned for each tag.
        mIrEffSensTreeParam = new M_IrEffSensTreeParam();
        mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
        mIrDualAccrFixed = new M_IrDualAccrFixed();
        mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
        mIrHwTreeParam = new M_IrHwTreeParam();
        mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrTriggerRedemption = new M_IrTriggerRedemption();
        mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        mIrVanillaB = new M_IrVanillaB();
        // These read tags must match the tags ToMsg writes. For example, if mIrVanillaB used 4700
        // on one side and any other key on the other, a ToMsg followed by Load would lose that
        // part.
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
    }

    public override CMsg ToMsg() 
    {
        // A new CMsg is built on each call, so repeated ToMsg calls return separate message
        // objects rather than one shared one.
        CMsg retObj = new CMsg(m_iMsgNum);      
        // The null checks let a partly filled object serialize: a field that is still null simply
        // has no entry under its tag. After a completed Load, no field is null, so all six entries
        // are written.
        if (mIrEffSensTreeParam != null)
        {
            retObj.SetValue(4600,mIrEffSensTreeParam.ToMsg());
        }
        if (mIrDualAccrFixed != null)
        {
            retObj.SetValue(4635,mIrDualAccrFixed.ToMsg());
        }
        if (mIrHwTreeParam != null)
        {
            retObj.SetValue(4661,mIrHwTreeParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            retObj.SetValue(4675,mIrNotionalInfo.ToMsg());
        }
        if (mIrTriggerRedemption != null)
        {
            retObj.SetValue(4696,mIrTriggerRedemption.ToMsg());
        }
        if (mIrVanillaB != null)
        {
            retObj.SetValue(4700,mIrVanillaB.ToMsg());
        }
        return retObj;
    }

    public override string ToString()
    {
        // The dump follows field declaration order. Each label is the field name written by hand,
        // so renaming a field also needs its string changed here.
        StringBuilder outstr = DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(outstr,"mIrEffSensTreeParam", mIrEffSensTreeParam);
        DumpTag(outstr,"mIrDualAccrFixed", mIrDualAccrFixed);
        DumpTag(outstr,"mIrHwTreeParam", mIrHwTreeParam);
        DumpTag(outstr,"mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(outstr,"mIrTriggerRedemption", mIrTriggerRedemption);
        DumpTag(outstr,"mIrVanillaB", mIrVanillaB);
        DumpEnd(outstr);
        return outstr.ToString();
    }
}

/// <summary>
/// Shares tags 4675, 4696 and 4700 with M_IrSwapDualRAccrGrHwTree. The other three tags hold
/// different types: 4599 for M_IrEffSensMcParam, 4658 for M_IrHwMcParam and 4682 for
/// M_IrSingleAccrAvg.
/// </summary>
public class M_IrSwapSglRAccrAvgFlterGrHwMc:CMsgBase
{
    public M_IrSwapSglRAccrAvgFlterGrHwMc()
    {
        // Number 4021 keeps this class's messages apart from the other nine classes here, which
        // all use different numbers.
        m_iMsgNum = 4021;
        m_sMsgName = "M_IrSwapSglRAccrAvgFlterGrHwMc";
    }

    public M_IrEffSensMcParam mIrEffSensMcParam;
    public M_IrHwMcParam mIrHwMcParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrSingleAccrAvg mIrSingleAccrAvg;
    public M_IrTriggerRedemption mIrTriggerRedemption;
    public M_IrVanillaB mIrVanillaB;

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        // Load reads only the six tags below, so any other entries in the message never reach this
        // object.
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        // M_IrEffSensMcParam is read from 4599, one below the 4600 tag that the
        // M_IrEffSensTreeParam classes use. Swapping the two keys would hand a sub-message to the
        // wrong type.
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
        mIrHwMcParam = new M_IrHwMcParam();
        mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrSingleAccrAvg = new M_IrSingleAccrAvg();
        mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));
        mIrTriggerRedemption = new M_IrTriggerRedemption();
        mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        mIrVanillaB = new M_IrVanillaB();
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
    }

    public override CMsg ToMsg() 
    {
        // The tags are written in the same order Load reads them, and each keeps the same key, so
        // the output can be loaded back by this class.
        CMsg retObj = new CMsg(m_iMsgNum);      
        if (mIrEffSensMcParam != null)
        {
            retObj.SetValue(4599,mIrEffSensMcParam.ToMsg());
        }
        if (mIrHwMcParam != null)
        {
            retObj.SetValue(4658,mIrHwMcParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            retObj.SetValue(4675,mIrNotionalInfo.ToMsg());
        }
        if (mIrSingleAccrAvg != null)
        {
            retObj.SetValue(4682,mIrSingleAccrAvg.ToMsg());
        }
        if (mIrTriggerRedemption != null)
        {
            retObj.SetValue(4696,mIrTriggerRedemption.ToMsg());
        }
        if (mIrVanillaB != null)
        {
            retObj.SetValue(4700,mIrVanillaB.ToMsg());
        }
        return retObj;
    }

    public override string ToString()
    {
        // The labels are the field names, matching the order of the field declarations above.
        StringBuilder outstr = DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(outstr,"mIrEffSensMcParam", mIrEffSensMcParam);
        DumpTag(outstr,"mIrHwMcParam", mIrHwMcParam);
        DumpTag(outstr,"mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(outstr,"mIrSingleAccrAvg", mIrSingleAccrAvg);
        DumpTag(outstr,"mIrTriggerRedemption", mIrTriggerRedemption);
        DumpTag(outstr,"mIrVanillaB", mIrVanillaB);
        DumpEnd(outstr);
        return outstr.ToString();
    }
}

/// <summary>
/// Has the same six-field layout as M_IrSwapSglRAccrHwTree plus mIrTriggerSwitching under 4697.
/// </summary>
public class M_IrSwapSglRAccrGsHwTree:CMsgBase
{
    public M_IrSwapSglRAccrGsHwTree()
    {
        // Number 3997 is compared with the incoming self number before any of the six fields is
        // reloaded.
        m_iMsgNum = 3997;
        m_sMsgName = "M_IrSwapSglRAccrGsHwTree";
    }

    public M_IrEffSensTreeParam mIrEffSensTreeParam;
    public M_IrHwTreeParam mIrHwTreeParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrSingleAccrFixed mIrSingleAccrFixed;
    /// <summary>
    /// Tag 4697 sits next to 4696, which the redemption classes use for M_IrTriggerRedemption. The
    /// two tags carry different types and must not be swapped.
    /// </summary>
    public M_IrTriggerSwitching mIrTriggerSwitching;
    public M_IrVanillaB mIrVanillaB;

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        mIrEffSensTreeParam = new M_IrEffSensTreeParam();
        mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
        mIrHwTreeParam = new M_IrHwTreeParam();
        mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrSingleAccrFixed = new M_IrSingleAccrFixed();
        mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
        mIrTriggerSwitching = new M_IrTriggerSwitching();
        // This is the only read of tag 4697 in this group of ten classes.
        mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
        mIrVanillaB = new M_IrVanillaB();
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
    }

    public override CMsg ToMsg() 
    {
        CMsg retObj = new CMsg(m_iMsgNum);      
        if (mIrEffSensTreeParam != null)
        {
            retObj.SetValue(4600,mIrEffSensTreeParam.ToMsg());
        }
        if (mIrHwTreeParam != null)
        {
            retObj.SetValue(4661,mIrHwTreeParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            retObj.SetValue(4675,mIrNotionalInfo.ToMsg());
        }
        if (mIrSingleAccrFixed != null)
        {
            retObj.SetValue(4685,mIrSingleAccrFixed.ToMsg());
        }
        // When mIrTriggerSwitching is null, no 4697 entry is written. The other five tags are
        // unaffected by that.
        if (mIrTriggerSwitching != null)
        {
            retObj.SetValue(4697,mIrTriggerSwitching.ToMsg());
        }
        if (mIrVanillaB != null)
        {
            retObj.SetValue(4700,mIrVanillaB.ToMsg());
        }
        return retObj;
    }

    public override string ToString()
    {
        StringBuilder outstr = DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(outstr,"mIrEffSensTreeParam", mIrEffSensTreeParam);
        DumpTag(outstr,"mIrHwTreeParam", mIrHwTreeParam);
        DumpTag(outstr,"mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(outstr,"mIrSingleAccrFixed", mIrSingleAccrFixed);
        DumpTag(outstr,"mIrTriggerSwitching", mIrTriggerSwitching);
        DumpTag(outstr,"mIrVanillaB", mIrVanillaB);
        DumpEnd(outstr);
        return outstr.ToString();
    }
}

/// <summary>
/// Holds five sub-messages. Load never reads 4697, so a trigger-switching entry under that tag
/// would not reach this object.
/// </summary>
public class M_IrSwapSglRAccrHwTree:CMsgBase
{
    public M_IrSwapSglRAccrHwTree()
    {
        // Number 3990 identifies this five-field layout.
        m_iMsgNum = 3990;
        m_sMsgName = "M_IrSwapSglRAccrHwTree";
    }

    public M_IrEffSensTreeParam mIrEffSensTreeParam;
    public M_IrHwTreeParam mIrHwTreeParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrSingleAccrFixed mIrSingleAccrFixed;
    public M_IrVanillaB mIrVanillaB;

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        // As in the other classes, the number check comes first and the fields are rebuilt only
        // after it.
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        mIrEffSensTreeParam = new M_IrEffSensTreeParam();
        mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
        mIrHwTreeParam = new M_IrHwTreeParam();
        mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrSingleAccrFixed = new M_IrSingleAccrFixed();
        mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
        mIrVanillaB = new M_IrVanillaB();
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
    }

    public override CMsg ToMsg() 
    {
        // The result has at most five entries: 4600, 4661, 4675, 4685 and 4700.
        CMsg retObj = new CMsg(m_iMsgNum);      
        if (mIrEffSensTreeParam != null)
        {
            retObj.SetValue(4600,mIrEffSensTreeParam.ToMsg());
        }
        if (mIrHwTreeParam != null)
        {
            retObj.SetValue(4661,mIrHwTreeParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            retObj.SetValue(4675,mIrNotionalInfo.ToMsg());
        }
        if (mIrSingleAccrFixed != null)
        {
            retObj.SetValue(4685,mIrSingleAccrFixed.ToMsg());
        }
        if (mIrVanillaB != null)
        {
            retObj.SetValue(4700,mIrVanillaB.ToMsg());
        }
        return retObj;
    }

    public override string ToString()
    {
        StringBuilder outstr = DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(outstr,"mIrEffSensTreeParam", mIrEffSensTreeParam);
        DumpTag(outstr,"mIrHwTreeParam", mIrHwTreeParam);
        DumpTag(outstr,"mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(outstr,"mIrSingleAccrFixed", mIrSingleAccrFixed);
        DumpTag(outstr,"mIrVanillaB", mIrVanillaB);
        DumpEnd(outstr);
        return outstr.ToString();
    }
}

/// <summary>
/// Pairs M_IrCondFloater under 4626 with M_IrFlipSwitching under 4648, alongside the Monte
/// Carlo–named parameter types at 4599 and 4658.
/// </summary>
public class M_IrSwapCondFlterFsHwMc:CMsgBase
{
    public M_IrSwapCondFlterFsHwMc()
    {
        // Number 3947 identifies this layout.
        m_iMsgNum = 3947;
        m_sMsgName = "M_IrSwapCondFlterFsHwMc";
    }

    public M_IrEffSensMcParam mIrEffSensMcParam;
    public M_IrCondFloater mIrCondFloater;
    public M_IrFlipSwitching mIrFlipSwitching;
    public M_IrHwMcParam mIrHwMcParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrVanillaB mIrVanillaB;

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        // Six sub-objects are rebuilt in ascending tag order, from 4599 to 4700.
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
        mIrCondFloater = new M_IrCondFloater();
        mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
        mIrFlipSwitching = new M_IrFlipSwitching();
        mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
        mIrHwMcParam = new M_IrHwMcParam();
        mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrVanillaB = new M_IrVanillaB();
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
    }

    public override CMsg ToMsg() 
    {
        // Fields that are left null are omitted, so a caller can send a subset by leaving the
        // other fields unset before ToMsg.
        CMsg retObj = new CMsg(m_iMsgNum);      
        if (mIrEffSensMcParam != null)
        {
            retObj.SetValue(4599,mIrEffSensMcParam.ToMsg());
        }
        if (mIrCondFloater != null)
        {
            retObj.SetValue(4626,mIrCondFloater.ToMsg());
        }
        if (mIrFlipSwitching != null)
        {
            retObj.SetValue(4648,mIrFlipSwitching.ToMsg());
        }
        if (mIrHwMcParam != null)
        {
            retObj.SetValue(4658,mIrHwMcParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            retObj.SetValue(4675,mIrNotionalInfo.ToMsg());
        }
        if (mIrVanillaB != null)
        {
            retObj.SetValue(4700,mIrVanillaB.ToMsg());
        }
        return retObj;
    }

    public override string ToString()
    {
        StringBuilder outstr = DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(outstr,"mIrEffSensMcParam", mIrEffSensMcParam);
        DumpTag(outstr,"mIrCondFloater", mIrCondFloater);
        DumpTag(outstr,"mIrFlipSwitching", mIrFlipSwitching);
        DumpTag(outstr,"mIrHwMcParam", mIrHwMcParam);
        DumpTag(outstr,"mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(outstr,"mIrVanillaB", mIrVanillaB);
        DumpEnd(outstr);
        return outstr.ToString();
    }
}

/// <summary>
/// Matches M_IrSwapCondFlterFsHwMc field for field except that it holds M_IrAvg under 4617 where
/// that class holds M_IrCondFloater under 4626.
/// </summary>
public class M_IrSwapAvgFlterFsHwMc:CMsgBase
{
    public M_IrSwapAvgFlterFsHwMc()
    {
        // Number 3921 identifies this layout.
        m_iMsgNum = 3921;
        m_sMsgName = "M_IrSwapAvgFlterFsHwMc";
    }

    public M_IrEffSensMcParam mIrEffSensMcParam;
    public M_IrAvg mIrAvg;
    public M_IrFlipSwitching mIrFlipSwitching;
    public M_IrHwMcParam mIrHwMcParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrVanillaB mIrVanillaB;

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
        mIrAvg = new M_IrAvg();
        // M_IrAvg is read from 4617 here. M_IrSingleAccrAvg uses the separate tag 4682, so the two
        // types have separate keys.
        mIrAvg.Load(p_pMsg.GetMsgVal(4617));
        mIrFlipSwitching = new M_IrFlipSwitching();
        mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
        mIrHwMcParam = new M_IrHwMcParam();
        mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrVanillaB = new M_IrVanillaB();
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
    }

    public override CMsg ToMsg() 
    {
        CMsg retObj = new CMsg(m_iMsgNum);      
        if (mIrEffSensMcParam != null)
        {
            retObj.SetValue(4599,mIrEffSensMcParam.ToMsg());
        }
        if (mIrAvg != null)
        {
            retObj.SetValue(4617,mIrAvg.ToMsg());
        }
        if (mIrFlipSwitching != null)
        {
            retObj.SetValue(4648,mIrFlipSwitching.ToMsg());
        }
        if (mIrHwMcParam != null)
        {
            retObj.SetValue(4658,mIrHwMcParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            retObj.SetValue(4675,mIrNotionalInfo.ToMsg());
        }
        if (mIrVanillaB != null)
        {
            retObj.SetValue(4700,mIrVanillaB.ToMsg());
        }
        return retObj;
    }

    public override string ToString()
    {
        StringBuilder outstr = DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(outstr,"mIrEffSensMcParam", mIrEffSensMcParam);
        DumpTag(outstr,"mIrAvg", mIrAvg);
        DumpTag(outstr,"mIrFlipSwitching", mIrFlipSwitching);
        DumpTag(outstr,"mIrHwMcParam", mIrHwMcParam);
        DumpTag(outstr,"mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(outstr,"mIrVanillaB", mIrVanillaB);
        DumpEnd(outstr);
        return outstr.ToString();
    }
}

/// <summary>
/// Holds only four sub-messages and has no M_IrVanillaB field, so tag 4700 is never read or written
/// by this class.
/// </summary>
public class M_IrNoteFlterCombiHwTree:CMsgBase
{
    public M_IrNoteFlterCombiHwTree()
    {
        // Number 3871 identifies this layout.
        m_iMsgNum = 3871;
        m_sMsgName = "M_IrNoteFlterCombiHwTree";
    }

    public M_IrEffSensTreeParam mIrEffSensTreeParam;
    public M_IrFloaterCombi mIrFloaterCombi;
    public M_IrHwTreeParam mIrHwTreeParam;
    public M_IrNotionalInfo mIrNotionalInfo;

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        mIrEffSensTreeParam = new M_IrEffSensTreeParam();
        mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
        mIrFloaterCombi = new M_IrFloaterCombi();
        // Tag 4650 for M_IrFloaterCombi appears only in this class in this group.
        mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
        mIrHwTreeParam = new M_IrHwTreeParam();
        mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    }

    public override CMsg ToMsg() 
    {
        // The result has at most four entries: 4600, 4650, 4661 and 4675.
        CMsg retObj = new CMsg(m_iMsgNum);      
        if (mIrEffSensTreeParam != null)
        {
            retObj.SetValue(4600,mIrEffSensTreeParam.ToMsg());
        }
        if (mIrFloaterCombi != null)
        {
            retObj.SetValue(4650,mIrFloaterCombi.ToMsg());
        }
        if (mIrHwTreeParam != null)
        {
            retObj.SetValue(4661,mIrHwTreeParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            retObj.SetValue(4675,mIrNotionalInfo.ToMsg());
        }
        return retObj;
    }

    public override string ToString()
    {
        StringBuilder outstr = DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(outstr,"mIrEffSensTreeParam", mIrEffSensTreeParam);
        DumpTag(outstr,"mIrFloaterCombi", mIrFloaterCombi);
        DumpTag(outstr,"mIrHwTreeParam", mIrHwTreeParam);
        DumpTag(outstr,"mIrNotionalInfo", mIrNotionalInfo);
        DumpEnd(outstr);
        return outstr.ToString();
    }
}

/// <summary>
/// Holds the same four tags as M_IrSwapDualRAccrGrHwTree minus 4696 and 4700. It also matches
/// M_IrNoteFlterCombiHwTree with M_IrDualAccrFixed under 4635 in place of 4650.
/// </summary>
public class M_IrNoteDualRAccrHwTree:CMsgBase
{
    public M_IrNoteDualRAccrHwTree()
    {
        // Number 3845 identifies this layout.
        m_iMsgNum = 3845;
        m_sMsgName = "M_IrNoteDualRAccrHwTree";
    }

    public M_IrEffSensTreeParam mIrEffSensTreeParam;
    public M_IrDualAccrFixed mIrDualAccrFixed;
    public M_IrHwTreeParam mIrHwTreeParam;
    public M_IrNotionalInfo mIrNotionalInfo;

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        mIrEffSensTreeParam = new M_IrEffSensTreeParam();
        mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
        mIrDualAccrFixed = new M_IrDualAccrFixed();
        // Tag 4635 is read with the same type, M_IrDualAccrFixed, that M_IrSwapDualRAccrGrHwTree
        // uses.
        mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
        mIrHwTreeParam = new M_IrHwTreeParam();
        mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    }

    public override CMsg ToMsg() 
    {
        CMsg retObj = new CMsg(m_iMsgNum);      
        if (mIrEffSensTreeParam != null)
        {
            retObj.SetValue(4600,mIrEffSensTreeParam.ToMsg());
        }
        if (mIrDualAccrFixed != null)
        {
            retObj.SetValue(4635,mIrDualAccrFixed.ToMsg());
        }
        if (mIrHwTreeParam != null)
        {
            retObj.SetValue(4661,mIrHwTreeParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            retObj.SetValue(4675,mIrNotionalInfo.ToMsg());
        }
        return retObj;
    }

    public override string ToString()
    {
        StringBuilder outstr = DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(outstr,"mIrEffSensTreeParam", mIrEffSensTreeParam);
        DumpTag(outstr,"mIrDualAccrFixed", mIrDualAccrFixed);
        DumpTag(outstr,"mIrHwTreeParam", mIrHwTreeParam);
        DumpTag(outstr,"mIrNotionalInfo", mIrNotionalInfo);
        DumpEnd(outstr);
        return outstr.ToString();
    }
}

/// <summary>
/// Combines M_IrFlipSwitching under 4648 with M_IrSingleAccrFixed under 4685, plus the parameter
/// types at 4599 and 4658 and the notional info at 4675.
/// </summary>
public class M_IrNoteSglRAccrFsHwMc:CMsgBase
{
    public M_IrNoteSglRAccrFsHwMc()
    {
        // Number 3823 identifies this layout.
        m_iMsgNum = 3823;
        m_sMsgName = "M_IrNoteSglRAccrFsHwMc";
    }

    public M_IrEffSensMcParam mIrEffSensMcParam;
    public M_IrFlipSwitching mIrFlipSwitching;
    public M_IrHwMcParam mIrHwMcParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrSingleAccrFixed mIrSingleAccrFixed;

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
        mIrFlipSwitching = new M_IrFlipSwitching();
        mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
        mIrHwMcParam = new M_IrHwMcParam();
        mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrSingleAccrFixed = new M_IrSingleAccrFixed();
        mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
    }

    public override CMsg ToMsg() 
    {
        // Each of the five fields is written only if it is non-null, under the same tag Load
        // reads.
        CMsg retObj = new CMsg(m_iMsgNum);      
        if (mIrEffSensMcParam != null)
        {
            retObj.SetValue(4599,mIrEffSensMcParam.ToMsg());
        }
        if (mIrFlipSwitching != null)
        {
            retObj.SetValue(4648,mIrFlipSwitching.ToMsg());
        }
        if (mIrHwMcParam != null)
        {
            retObj.SetValue(4658,mIrHwMcParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            retObj.SetValue(4675,mIrNotionalInfo.ToMsg());
        }
        if (mIrSingleAccrFixed != null)
        {
            retObj.SetValue(4685,mIrSingleAccrFixed.ToMsg());
        }
        return retObj;
    }

    public override string ToString()
    {
        StringBuilder outstr = DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(outstr,"mIrEffSensMcParam", mIrEffSensMcParam);
        DumpTag(outstr,"mIrFlipSwitching", mIrFlipSwitching);
        DumpTag(outstr,"mIrHwMcParam", mIrHwMcParam);
        DumpTag(outstr,"mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(outstr,"mIrSingleAccrFixed", mIrSingleAccrFixed);
        DumpEnd(outstr);
        return outstr.ToString();
    }
}

/// <summary>
/// Adds M_IrCancelable under 4624 to the layout of tree parameters at 4600 and 4661, notional info
/// at 4675 and M_IrSingleAccrFixed at 4685.
/// </summary>
public class M_IrNoteSglRAccrCpHwTree:CMsgBase
{
    public M_IrNoteSglRAccrCpHwTree()
    {
        // Number 3816 identifies this layout.
        m_iMsgNum = 3816;
        m_sMsgName = "M_IrNoteSglRAccrCpHwTree";
    }

    public M_IrEffSensTreeParam mIrEffSensTreeParam;
    public M_IrCancelable mIrCancelable;
    public M_IrHwTreeParam mIrHwTreeParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrSingleAccrFixed mIrSingleAccrFixed;

    public override void Load(CMsg p_pMsg)
    {
        if (p_pMsg == null)
            return;
        CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
        mIrEffSensTreeParam = new M_IrEffSensTreeParam();
        mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
        mIrCancelable = new M_IrCancelable();
        // Tag 4624 is read only in this class in this group.
        mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
        mIrHwTreeParam = new M_IrHwTreeParam();
        mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrSingleAccrFixed = new M_IrSingleAccrFixed();
        mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
    }

    public override CMsg ToMsg() 
    {
        CMsg retObj = new CMsg(m_iMsgNum);      
        if (mIrEffSensTreeParam != null)
        {
            retObj.SetValue(4600,mIrEffSensTreeParam.ToMsg());
        }
        if (mIrCancelable != null)
        {
            retObj.SetValue(4624,mIrCancelable.ToMsg());
        }
        if (mIrHwTreeParam != null)
        {
            retObj.SetValue(4661,mIrHwTreeParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            retObj.SetValue(4675,mIrNotionalInfo.ToMsg());
        }
        if (mIrSingleAccrFixed != null)
        {
            retObj.SetValue(4685,mIrSingleAccrFixed.ToMsg());
        }
        return retObj;
    }

    public override string ToString()
    {
        // Five labels are dumped in declaration order, ending with mIrSingleAccrFixed, and the
        // dump is closed by DumpEnd.
        StringBuilder outstr = DumpBegin(m_iMsgNum,m_sMsgName);
        DumpTag(outstr,"mIrEffSensTreeParam", mIrEffSensTreeParam);
        DumpTag(outstr,"mIrCancelable", mIrCancelable);
        DumpTag(outstr,"mIrHwTreeParam", mIrHwTreeParam);
        DumpTag(outstr,"mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(outstr,"mIrSingleAccrFixed", mIrSingleAccrFixed);
        DumpEnd(outstr);
        return outstr.ToString();
    }
}
}
