/*
 * Eight message classes map typed sub-objects to and from a generic CMsg container, keyed by fixed
 * integer ids. Each class follows the same pattern. The constructor stores the class's message
 * number and name. Load checks that number against an incoming CMsg, then rebuilds every field
 * from its key. ToMsg writes the non-null fields back under the same keys, and ToString dumps them
 * through the CMsgBase helpers. Key 4675 (M_IrNotionalInfo) appears in every class. The Mc classes
 * use keys 4599 and 4658, the Tree classes use 4600 and 4661, and the remaining keys pick each
 * product's specific parts.
 */
using System.Text;  // for StringBuilder

namespace talvelio
{
/// <summary>
/// Message number 3855 with five parts. Its first four keys (4599, 4635, 4658, 4675) are the same
/// as in M_IrNoteDualRAccrTrHwMc. The fifth part differs: M_IrTriggerSwitching under 4697 here, in
/// place of M_IrTargetRedemption under 4693.
/// </summary>
public class M_IrNoteDualRAccrGsHwMc : CMsgBase {

/// <summary>
/// The fields are public and stay null until Load runs or a caller assigns them. ToMsg leaves out
/// any field that is null.
/// </summary>
public M_IrEffSensMcParam    mIrEffSensMcParam;
public M_IrDualAccrFixed     mIrDualAccrFixed;
public M_IrHwMcParam         mIrHwMcParam;
public M_IrNotionalInfo      mIrNotionalInfo;
public M_IrTriggerSwitching  mIrTriggerSwitching;

/// <summary>
/// m_iMsgNum and m_sMsgName set here feed CheckMsgNum in Load, the new CMsg in ToMsg, and the
/// header in DumpBegin. The number must therefore match the one carried by the messages this class
/// reads and writes.
/// </summary>
public M_IrNoteDualRAccrGsHwMc()
{
      m_iMsgNum   = 3855;
      m_sMsgName  = "M_IrNoteDualRAccrGsHwMc";
}

/// <summary>
/// A null message returns early, so the fields keep whatever they held before. Otherwise the check
/// runs first, and then every field is replaced by a new object. Earlier values are discarded, not
/// merged.
/// </summary>
override public void Load(CMsg p_pMsg)
{
     if (p_pMsg == null) return;
     // Compares this class's expected number with the number the incoming message reports about
     // itself. It runs before any field is touched.
     CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

     // Each key read here must equal the key that ToMsg writes for the same field. If they differ,
     // a ToMsg then Load round trip will not carry that part across.
     mIrEffSensMcParam   = new M_IrEffSensMcParam();
     mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
     mIrDualAccrFixed    = new M_IrDualAccrFixed();
     mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
     mIrHwMcParam        = new M_IrHwMcParam();
     mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
     mIrNotionalInfo     = new M_IrNotionalInfo();
     mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
     mIrTriggerSwitching = new M_IrTriggerSwitching();
     mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
}

/// <summary>
/// Builds a fresh CMsg tagged with this class's number and adds one value per non-null field, each
/// converted by its own ToMsg. For example, if only mIrNotionalInfo is set, the result holds just
/// the message number and one value under 4675.
/// </summary>
override public CMsg ToMsg()
{
     CMsg pMsg = new CMsg(m_iMsgNum);

     if (mIrEffSensMcParam != null)
         pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
     if (mIrDualAccrFixed != null)
         pMsg.SetValue(4635, mIrDualAccrFixed.ToMsg());
     if (mIrHwMcParam != null)
         pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
     if (mIrNotionalInfo != null)
         pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
     if (mIrTriggerSwitching != null)
         pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());

     return pMsg;
}

/// <summary>
/// DumpBegin opens the buffer with number and name, DumpTag adds one labelled entry per field in
/// declaration order, and DumpEnd closes it. Null fields are still passed, so how they are shown is
/// left to DumpTag.
/// </summary>
override public string ToString()
{
     StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);

     DumpTag(pBuf, "mIrEffSensMcParam", mIrEffSensMcParam);
     DumpTag(pBuf, "mIrDualAccrFixed", mIrDualAccrFixed);
     DumpTag(pBuf, "mIrHwMcParam", mIrHwMcParam);
     DumpTag(pBuf, "mIrNotionalInfo", mIrNotionalInfo);
     DumpTag(pBuf, "mIrTriggerSwitching", mIrTriggerSwitching);

     DumpEnd(pBuf);

     return pBuf.ToString();
}
} // End of class M_IrNoteDualRAccrGsHwMc

/// <summary>
/// Message number 3853. It matches M_IrNoteDualRAccrGsHwMc except that its fifth part is
/// M_IrTargetRedemption under key 4693.
/// </summary>
public class M_IrNoteDualRAccrTrHwMc : CMsgBase {

public M_IrEffSensMcParam    mIrEffSensMcParam;
public M_IrDualAccrFixed     mIrDualAccrFixed;
public M_IrHwMcParam         mIrHwMcParam;
public M_IrNotionalInfo      mIrNotionalInfo;
public M_IrTargetRedemption  mIrTargetRedemption;

public M_IrNoteDualRAccrTrHwMc()
{
      m_iMsgNum   = 3853;
      m_sMsgName  = "M_IrNoteDualRAccrTrHwMc";
}

/// <summary>
/// Same flow as the other Load methods: a null message leaves the fields untouched, and otherwise
/// the number is checked and then all five fields are rebuilt.
/// </summary>
override public void Load(CMsg p_pMsg)
{
     if (p_pMsg == null) return;
     CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

     mIrEffSensMcParam    = new M_IrEffSensMcParam();
     mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
     mIrDualAccrFixed     = new M_IrDualAccrFixed();
     mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
     mIrHwMcParam         = new M_IrHwMcParam();
     mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
     mIrNotionalInfo      = new M_IrNotionalInfo();
     mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
     // Key 4693 is also used by M_IrNoteDualCondFlterTrHwMc for the same part type.
     mIrTargetRedemption  = new M_IrTargetRedemption();
     mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
}

/// <summary>
/// Only non-null fields are written, so a partly filled object produces a message with fewer
/// values. A Load of that message still creates an object for every field.
/// </summary>
override public CMsg ToMsg()
{
     CMsg pMsg = new CMsg(m_iMsgNum);

     if (mIrEffSensMcParam != null)
         pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
     if (mIrDualAccrFixed != null)
         pMsg.SetValue(4635, mIrDualAccrFixed.ToMsg());
     if (mIrHwMcParam != null)
         pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
     if (mIrNotionalInfo != null)
         pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
     if (mIrTargetRedemption != null)
         pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());

     return pMsg;
}

override public string ToString()
{
     StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);

     DumpTag(pBuf, "mIrEffSensMcParam", mIrEffSensMcParam);
     DumpTag(pBuf, "mIrDualAccrFixed", mIrDualAccrFixed);
     DumpTag(pBuf, "mIrHwMcParam", mIrHwMcParam);
     DumpTag(pBuf, "mIrNotionalInfo", mIrNotionalInfo);
     DumpTag(pBuf, "mIrTargetRedemption", mIrTargetRedemption);

     DumpEnd(pBuf);

     return pBuf.ToString();
}
} // End of class M_IrNoteDualRAccrTrHwMc

/// <summary>
/// Message number 3831, a Tree variant. It reads M_IrEffSensTreeParam and M_IrHwTreeParam from keys
/// 4600 and 4661 instead of the Mc keys 4599 and 4658. It has no dual-accrual part, adding
/// M_IrSingleAccrFloater (4688) and M_IrTriggerSwitching (4697).
/// </summary>
public class M_IrNoteSglRAccrFlterGsHwTree : CMsgBase {

public M_IrEffSensTreeParam   mIrEffSensTreeParam;
public M_IrHwTreeParam        mIrHwTreeParam;
public M_IrNotionalInfo       mIrNotionalInfo;
public M_IrSingleAccrFloater  mIrSingleAccrFloater;
public M_IrTriggerSwitching   mIrTriggerSwitching;

public M_IrNoteSglRAccrFlterGsHwTree()
{
      m_iMsgNum   = 3831;
      m_sMsgName  = "M_IrNoteSglRAccrFlterGsHwTree";
}

/// <summary>
/// Five fields are rebuilt in declaration order once the number check has run. None is kept from an
/// earlier load.
/// </summary>
override public void Load(CMsg p_pMsg)
{
     if (p_pMsg == null) return;
     CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

     mIrEffSensTreeParam   = new M_IrEffSensTreeParam();
     mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
     mIrHwTreeParam        = new M_IrHwTreeParam();
     mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
     mIrNotionalInfo       = new M_IrNotionalInfo();
     mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
     mIrSingleAccrFloater  = new M_IrSingleAccrFloater();
     mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
     mIrTriggerSwitching   = new M_IrTriggerSwitching();
     mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
}

/// <summary>
/// The keys here mirror those in Load one for one; a change to one side needs the same change on
/// the other.
/// </summary>
override public CMsg ToMsg()
{
     CMsg pMsg = new CMsg(m_iMsgNum);

     if (mIrEffSensTreeParam != null)
         pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
     if (mIrHwTreeParam != null)
         pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
     if (mIrNotionalInfo != null)
         pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
     if (mIrSingleAccrFloater != null)
         pMsg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
     if (mIrTriggerSwitching != null)
         pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());

     return pMsg;
}

/// <summary>
/// Labels are the field names as strings, so renaming a field does not change the dump unless these
/// literals are updated too.
/// </summary>
override public string ToString()
{
     StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);

     DumpTag(pBuf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
     DumpTag(pBuf, "mIrHwTreeParam", mIrHwTreeParam);
     DumpTag(pBuf, "mIrNotionalInfo", mIrNotionalInfo);
     DumpTag(pBuf, "mIrSingleAccrFloater", mIrSingleAccrFloater);
     DumpTag(pBuf, "mIrTriggerSwitching", mIrTriggerSwitching);

     DumpEnd(pBuf);

     return pBuf.ToString();
}
} // End of class M_IrNoteSglRAccrFlterGsHwTree

/// <summary>
/// Message number 3820, an Mc variant. Besides the common Mc parts and 4675, it carries
/// M_IrCancelable under 4624 and M_IrSingleAccrFixed under 4685.
/// </summary>
public class M_IrNoteSglRAccrCpHwMc : CMsgBase {

public M_IrEffSensMcParam   mIrEffSensMcParam;
public M_IrCancelable       mIrCancelable;
public M_IrHwMcParam        mIrHwMcParam;
public M_IrNotionalInfo     mIrNotionalInfo;
public M_IrSingleAccrFixed  mIrSingleAccrFixed;

public M_IrNoteSglRAccrCpHwMc()
{
      m_iMsgNum   = 3820;
      m_sMsgName  = "M_IrNoteSglRAccrCpHwMc";
}

/// <summary>
/// A null message returns before CheckMsgNum, so no check is made and no field changes.
/// </summary>
override public void Load(CMsg p_pMsg)
{
     if (p_pMsg == null) return;
     CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

     mIrEffSensMcParam   = new M_IrEffSensMcParam();
     mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
     mIrCancelable       = new M_IrCancelable();
     mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
     mIrHwMcParam        = new M_IrHwMcParam();
     mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
     mIrNotionalInfo     = new M_IrNotionalInfo();
     mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
     mIrSingleAccrFixed  = new M_IrSingleAccrFixed();
     mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
}

/// <summary>
/// Writes up to five values. Each uses the same key as the matching GetMsgVal call in Load.
/// </summary>
override public CMsg ToMsg()
{
     CMsg pMsg = new CMsg(m_iMsgNum);

     if (mIrEffSensMcParam != null)
         pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
     if (mIrCancelable != null)
         pMsg.SetValue(4624, mIrCancelable.ToMsg());
     if (mIrHwMcParam != null)
         pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
     if (mIrNotionalInfo != null)
         pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
     if (mIrSingleAccrFixed != null)
         pMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());

     return pMsg;
}

override public string ToString()
{
     StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);

     DumpTag(pBuf, "mIrEffSensMcParam", mIrEffSensMcParam);
     DumpTag(pBuf, "mIrCancelable", mIrCancelable);
     DumpTag(pBuf, "mIrHwMcParam", mIrHwMcParam);
     DumpTag(pBuf, "mIrNotionalInfo", mIrNotionalInfo);
     DumpTag(pBuf, "mIrSingleAccrFixed", mIrSingleAccrFixed);

     DumpEnd(pBuf);

     return pBuf.ToString();
}
} // End of class M_IrNoteSglRAccrCpHwMc

/// <summary>
/// Message number 3805, the only class here with four parts. It pairs the Tree keys 4600 and 4661
/// with M_IrMultiAccrFixed (4665) and M_IrNotionalInfo (4675).
/// </summary>
public class M_IrNoteMultiRAccrHwTree : CMsgBase {

public M_IrEffSensTreeParam  mIrEffSensTreeParam;
public M_IrHwTreeParam       mIrHwTreeParam;
public M_IrMultiAccrFixed    mIrMultiAccrFixed;
public M_IrNotionalInfo      mIrNotionalInfo;

public M_IrNoteMultiRAccrHwTree()
{
      m_iMsgNum   = 3805;
      m_sMsgName  = "M_IrNoteMultiRAccrHwTree";
}

/// <summary>
/// Rebuilds only four fields. Any key in the incoming message other than these four is not read.
/// </summary>
override public void Load(CMsg p_pMsg)
{
     if (p_pMsg == null) return;
     CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

     mIrEffSensTreeParam  = new M_IrEffSensTreeParam();
     mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
     mIrHwTreeParam       = new M_IrHwTreeParam();
     mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
     mIrMultiAccrFixed    = new M_IrMultiAccrFixed();
     mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));
     mIrNotionalInfo      = new M_IrNotionalInfo();
     mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
}

/// <summary>
/// The output message can hold at most four values, one per non-null field.
/// </summary>
override public CMsg ToMsg()
{
     CMsg pMsg = new CMsg(m_iMsgNum);

     if (mIrEffSensTreeParam != null)
         pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
     if (mIrHwTreeParam != null)
         pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
     if (mIrMultiAccrFixed != null)
         pMsg.SetValue(4665, mIrMultiAccrFixed.ToMsg());
     if (mIrNotionalInfo != null)
         pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

     return pMsg;
}

/// <summary>
/// Dumps four tags, one per field. The dump's shape therefore differs from the five-part classes.
/// </summary>
override public string ToString()
{
     StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);

     DumpTag(pBuf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
     DumpTag(pBuf, "mIrHwTreeParam", mIrHwTreeParam);
     DumpTag(pBuf, "mIrMultiAccrFixed", mIrMultiAccrFixed);
     DumpTag(pBuf, "mIrNotionalInfo", mIrNotionalInfo);

     DumpEnd(pBuf);

     return pBuf.ToString();
}
} // End of class M_IrNoteMultiRAccrHwTree

/// <summary>
/// Message number 3778, an Mc variant. It carries M_IrDualCondFloater under 4641 and
/// M_IrTargetRedemption under 4693, alongside the common Mc parts and 4675.
/// </summary>
public class M_IrNoteDualCondFlterTrHwMc : CMsgBase {

public M_IrEffSensMcParam    mIrEffSensMcParam;
public M_IrDualCondFloater   mIrDualCondFloater;
public M_IrHwMcParam         mIrHwMcParam;
public M_IrNotionalInfo      mIrNotionalInfo;
public M_IrTargetRedemption  mIrTargetRedemption;

public M_IrNoteDualCondFlterTrHwMc()
{
      m_iMsgNum   = 3778;
      m_sMsgName  = "M_IrNoteDualCondFlterTrHwMc";
}

/// <summary>
/// Same flow as the other Load methods: the number is checked, then five fields are replaced with
/// new objects loaded from their keys.
/// </summary>
override public void Load(CMsg p_pMsg)
{
     if (p_pMsg == null) return;
     CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

     mIrEffSensMcParam    = new M_IrEffSensMcParam();
     mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
     mIrDualCondFloater   = new M_IrDualCondFloater();
     mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));
     mIrHwMcParam         = new M_IrHwMcParam();
     mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
     mIrNotionalInfo      = new M_IrNotionalInfo();
     mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
     mIrTargetRedemption  = new M_IrTargetRedemption();
     mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
}

/// <summary>
/// Null fields are skipped, so the receiver of this message finds no value under their keys.
/// </summary>
override public CMsg ToMsg()
{
     CMsg pMsg = new CMsg(m_iMsgNum);

     if (mIrEffSensMcParam != null)
         pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
     if (mIrDualCondFloater != null)
         pMsg.SetValue(4641, mIrDualCondFloater.ToMsg());
     if (mIrHwMcParam != null)
         pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
     if (mIrNotionalInfo != null)
         pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
     if (mIrTargetRedemption != null)
         pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());

     return pMsg;
}

override public string ToString()
{
     StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);

     DumpTag(pBuf, "mIrEffSensMcParam", mIrEffSensMcParam);
     DumpTag(pBuf, "mIrDualCondFloater", mIrDualCondFloater);
     DumpTag(pBuf, "mIrHwMcParam", mIrHwMcParam);
     DumpTag(pBuf, "mIrNotionalInfo", mIrNotionalInfo);
     DumpTag(pBuf, "mIrTargetRedemption", mIrTargetRedemption);

     DumpEnd(pBuf);

     return pBuf.ToString();
}
} // End of class M_IrNoteDualCondFlterTrHwMc

/// <summary>
/// Message number 3774, a Tree variant. It uses the same 4641 part as M_IrNoteDualCondFlterTrHwMc
/// and the same M_IrCancelable key 4624 as M_IrNoteSglRAccrCpHwMc.
/// </summary>
public class M_IrNoteDualCondFlterCpHwTree : CMsgBase {

public M_IrEffSensTreeParam   mIrEffSensTreeParam;
public M_IrCancelable         mIrCancelable;
public M_IrDualCondFloater    mIrDualCondFloater;
public M_IrHwTreeParam        mIrHwTreeParam;
public M_IrNotionalInfo       mIrNotionalInfo;

public M_IrNoteDualCondFlterCpHwTree()
{
      m_iMsgNum   = 3774;
      m_sMsgName  = "M_IrNoteDualCondFlterCpHwTree";
}

/// <summary>
/// A null message leaves every field as it was. Otherwise all five fields are rebuilt after the
/// number check.
/// </summary>
override public void Load(CMsg p_pMsg)
{
     if (p_pMsg == null) return;
     CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

     mIrEffSensTreeParam   = new M_IrEffSensTreeParam();
     mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
     mIrCancelable         = new M_IrCancelable();
     mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
     mIrDualCondFloater    = new M_IrDualCondFloater();
     mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));
     mIrHwTreeParam        = new M_IrHwTreeParam();
     mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
     mIrNotionalInfo       = new M_IrNotionalInfo();
     mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
}

/// <summary>
/// Keys 4600, 4624, 4641, 4661 and 4675 are written in the same order as in Load, one per non-null
/// field.
/// </summary>
override public CMsg ToMsg()
{
     CMsg pMsg = new CMsg(m_iMsgNum);

     if (mIrEffSensTreeParam != null)
         pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
     if (mIrCancelable != null)
         pMsg.SetValue(4624, mIrCancelable.ToMsg());
     if (mIrDualCondFloater != null)
         pMsg.SetValue(4641, mIrDualCondFloater.ToMsg());
     if (mIrHwTreeParam != null)
         pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
     if (mIrNotionalInfo != null)
         pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

     return pMsg;
}

override public string ToString()
{
     StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);

     DumpTag(pBuf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
     DumpTag(pBuf, "mIrCancelable", mIrCancelable);
     DumpTag(pBuf, "mIrDualCondFloater", mIrDualCondFloater);
     DumpTag(pBuf, "mIrHwTreeParam", mIrHwTreeParam);
     DumpTag(pBuf, "mIrNotionalInfo", mIrNotionalInfo);

     DumpEnd(pBuf);

     return pBuf.ToString();
}
} // End of class M_IrNoteDualCondFlterCpHwTree

/// <summary>
/// Message number 3749, a Tree variant. It carries M_IrHighest under 4655 and M_IrTriggerRedemption
/// under 4696, plus the common Tree parts and 4675.
/// </summary>
public class M_IrNoteHighFlterGrHwTree : CMsgBase {

public M_IrEffSensTreeParam     mIrEffSensTreeParam;
public M_IrHighest              mIrHighest;
public M_IrHwTreeParam          mIrHwTreeParam;
public M_IrNotionalInfo         mIrNotionalInfo;
public M_IrTriggerRedemption    mIrTriggerRedemption;

public M_IrNoteHighFlterGrHwTree()
{
      m_iMsgNum   = 3749;
      m_sMsgName  = "M_IrNoteHighFlterGrHwTree";
}

/// <summary>
/// The check runs first, then five fields are replaced. The last one, M_IrTriggerRedemption, reads
/// key 4696; no other class here uses that key.
/// </summary>
override public void Load(CMsg p_pMsg)
{
     if (p_pMsg == null) return;
     CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

     mIrEffSensTreeParam     = new M_IrEffSensTreeParam();
     mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
     mIrHighest              = new M_IrHighest();
     mIrHighest.Load(p_pMsg.GetMsgVal(4655));
     mIrHwTreeParam          = new M_IrHwTreeParam();
     mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
     mIrNotionalInfo         = new M_IrNotionalInfo();
     mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
     mIrTriggerRedemption    = new M_IrTriggerRedemption();
     mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
}

/// <summary>
/// Writes up to five values, leaving out any field that is null. Key 4696 must match the one read
/// in Load.
/// </summary>
override public CMsg ToMsg()
{
     CMsg pMsg = new CMsg(m_iMsgNum);

     if (mIrEffSensTreeParam != null)
         pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
     if (mIrHighest != null)
         pMsg.SetValue(4655, mIrHighest.ToMsg());
     if (mIrHwTreeParam != null)
         pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
     if (mIrNotionalInfo != null)
         pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
     if (mIrTriggerRedemption != null)
         pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());

     return pMsg;
}

/// <summary>
/// Dumps the five fields in declaration order between DumpBegin and DumpEnd. Null fields are
/// included and left to DumpTag.
/// </summary>
override public string ToString()
{
     StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);

     DumpTag(pBuf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
     DumpTag(pBuf, "mIrHighest", mIrHighest);
     DumpTag(pBuf, "mIrHwTreeParam", mIrHwTreeParam);
     DumpTag(pBuf, "mIrNotionalInfo", mIrNotionalInfo);
     DumpTag(pBuf, "mIrTriggerRedemption", mIrTriggerRedemption);

     DumpEnd(pBuf);

     return pBuf.ToString();
}
} // End of class M_IrNoteHighFlterGrHwTree
} // End of namespace
