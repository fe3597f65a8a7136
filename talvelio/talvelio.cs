/*
 * Defines message classes that convert between CMsg key/value messages and typed public fields.
 * Each is a CMsgBase subclass whose constructor fixes a message number and name. Load compares
 * that number with the incoming message's own number, then reads each field by integer key and
 * gives every nested-message key a freshly built child that loads its own sub-message. ToMsg
 * writes the same keys in the same ascending order into a new CMsg, and ToString lists the same
 * fields through the CMsgBase dump helpers. A key always carries the same part type, for example
 * 4675 for M_IrNotionalInfo in all six note classes, so when a field is added, its key, type and
 * position must be kept in step across Load, ToMsg and ToString.
 */
namespace talvelio {
  using System;
  using System.Collections.ObjectModel;
  using System.Text;

  /// <summary>
  /// Composite of five parts under keys 4600, 4661, 4675, 4685 and 4696. It has no scalar fields of
  /// its own, so every value sits in a child message.
  /// </summary>
  public class M_IrNoteSglRAccrGrHwTree : CMsgBase {

    /// <summary>
    /// The number set here is used three ways: ToMsg stamps it on the new CMsg, Load checks it
    /// against the incoming message, and ToString prints it with the name in its header.
    /// </summary>
    public M_IrNoteSglRAccrGrHwTree() {
      m_iMsgNum = 3817;
      m_sMsgName = "M_IrNoteSglRAccrGrHwTree";
    }
    #region IMsgBase Members

    /// <summary>
    /// A null message returns at once and leaves every field as it was, so an earlier Load's parts
    /// survive.
    /// </summary>
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) return;

      // The number check runs before any field is read, so a message of another type is caught
      // before any field is overwritten.
      CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

      // Each part is replaced by a new instance even when its key is missing from the message.
      // After Load all five fields are therefore non-null, and a later ToMsg writes all five keys,
      // even ones the source message lacked.
      this.mIrEffSensTreeParam = new talvelio.M_IrEffSensTreeParam();
      this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
      this.mIrHwTreeParam = new talvelio.M_IrHwTreeParam();
      this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
      this.mIrNotionalInfo = new talvelio.M_IrNotionalInfo();
      this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
      this.mIrSingleAccrFixed = new talvelio.M_IrSingleAccrFixed();
      this.mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
      this.mIrTriggerRedemption = new talvelio.M_IrTriggerRedemption();
      this.mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
    }

    /// <summary>
    /// Only non-null parts are written, so an object that was constructed but never loaded
    /// serializes to a message holding just its number. Each part builds its own sub-message
    /// through its own ToMsg.
    /// </summary>
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);

      if (mIrEffSensTreeParam != null) {
        pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
      }
      if (mIrHwTreeParam != null) {
        pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
      }
      if (mIrNotionalInfo != null) {
        pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
      }
      if (mIrSingleAccrFixed != null) {
        pMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
      }
      if (mIrTriggerRedemption != null) {
        pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
      }

      return pMsg;
    }
    #endregion

    #region Regular
    /// <summary>
    /// Parts are passed to DumpTag as objects, with no null check here. The order matches Load and
    /// ToMsg.
    /// </summary>
    public override string ToString() {
      StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

      CMsgBase.DumpTag(s, "mIrEffSensTreeParam", mIrEffSensTreeParam);
      CMsgBase.DumpTag(s, "mIrHwTreeParam", mIrHwTreeParam);
      CMsgBase.DumpTag(s, "mIrNotionalInfo", mIrNotionalInfo);
      CMsgBase.DumpTag(s, "mIrSingleAccrFixed", mIrSingleAccrFixed);
      CMsgBase.DumpTag(s, "mIrTriggerRedemption", mIrTriggerRedemption);

      CMsgBase.DumpEnd(s);

      return s.ToString();
    }

    #endregion

    /// <summary>
    /// The fields are public and callers may assign them directly. Load swaps in new instances, so
    /// a reference a caller took before Load no longer points at this object's part.
    /// </summary>
    public M_IrEffSensTreeParam mIrEffSensTreeParam;
    public M_IrHwTreeParam mIrHwTreeParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrSingleAccrFixed mIrSingleAccrFixed;
    public M_IrTriggerRedemption mIrTriggerRedemption;

  }

  /// <summary>
  /// Same pattern as the class above, with 4620 and 4648 in place of 4685 and 4696. Keys 4600, 4661
  /// and 4675 carry the same part types as in every other tree-based note here.
  /// </summary>
  public class M_IrNoteAvgVolFlterFsHwTree : CMsgBase {

    public M_IrNoteAvgVolFlterFsHwTree() {
      m_iMsgNum = 3797;
      m_sMsgName = "M_IrNoteAvgVolFlterFsHwTree";
    }
    #region IMsgBase Members

    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) return;

      CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

      // Parts are rebuilt in ascending key order. No part depends on another, so the order only
      // mirrors ToMsg.
      this.mIrEffSensTreeParam = new talvelio.M_IrEffSensTreeParam();
      this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
      this.mIrAvgVolatility = new talvelio.M_IrAvgVolatility();
      this.mIrAvgVolatility.Load(p_pMsg.GetMsgVal(4620));
      this.mIrFlipSwitching = new talvelio.M_IrFlipSwitching();
      this.mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
      this.mIrHwTreeParam = new talvelio.M_IrHwTreeParam();
      this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
      this.mIrNotionalInfo = new talvelio.M_IrNotionalInfo();
      this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    }

    /// <summary>
    /// Null parts are skipped here too. Only a field that a caller set to null after Load, or one
    /// never loaded, is left out.
    /// </summary>
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);

      if (mIrEffSensTreeParam != null) {
        pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
      }
      if (mIrAvgVolatility != null) {
        pMsg.SetValue(4620, mIrAvgVolatility.ToMsg());
      }
      if (mIrFlipSwitching != null) {
        pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
      }
      if (mIrHwTreeParam != null) {
        pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
      }
      if (mIrNotionalInfo != null) {
        pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
      }

      return pMsg;
    }
    #endregion

    #region Regular
    public override string ToString() {
      StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

      CMsgBase.DumpTag(s, "mIrEffSensTreeParam", mIrEffSensTreeParam);
      CMsgBase.DumpTag(s, "mIrAvgVolatility", mIrAvgVolatility);
      CMsgBase.DumpTag(s, "mIrFlipSwitching", mIrFlipSwitching);
      CMsgBase.DumpTag(s, "mIrHwTreeParam", mIrHwTreeParam);
      CMsgBase.DumpTag(s, "mIrNotionalInfo", mIrNotionalInfo);

      CMsgBase.DumpEnd(s);

      return s.ToString();
    }

    #endregion

    /// <summary>
    /// Set by Load or directly by callers. ToMsg omits each one while it is null.
    /// </summary>
    public M_IrEffSensTreeParam mIrEffSensTreeParam;
    public M_IrAvgVolatility mIrAvgVolatility;
    public M_IrFlipSwitching mIrFlipSwitching;
    public M_IrHwTreeParam mIrHwTreeParam;
    public M_IrNotionalInfo mIrNotionalInfo;

  }

  /// <summary>
  /// Uses the McParam pair at keys 4599 and 4658 where the tree-based notes use 4600 and 4661. It
  /// adds 4694 and 4704, and shares 4675 with the other notes.
  /// </summary>
  public class M_IrNoteVolFlterTsHwMc : CMsgBase {

    public M_IrNoteVolFlterTsHwMc() {
      m_iMsgNum = 3792;
      m_sMsgName = "M_IrNoteVolFlterTsHwMc";
    }
    #region IMsgBase Members

    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) return;

      CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

      // A new instance per key, as in the tree-based notes. A missing key still yields a non-null
      // part here.
      this.mIrEffSensMcParam = new talvelio.M_IrEffSensMcParam();
      this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
      this.mIrHwMcParam = new talvelio.M_IrHwMcParam();
      this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
      this.mIrNotionalInfo = new talvelio.M_IrNotionalInfo();
      this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
      this.mIrTargetSwitching = new talvelio.M_IrTargetSwitching();
      this.mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
      this.mIrVolatility = new talvelio.M_IrVolatility();
      this.mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
    }

    /// <summary>
    /// Writes keys 4599, 4658, 4675, 4694 and 4704 in the order Load reads them, skipping any null
    /// part.
    /// </summary>
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);

      if (mIrEffSensMcParam != null) {
        pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
      }
      if (mIrHwMcParam != null) {
        pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
      }
      if (mIrNotionalInfo != null) {
        pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
      }
      if (mIrTargetSwitching != null) {
        pMsg.SetValue(4694, mIrTargetSwitching.ToMsg());
      }
      if (mIrVolatility != null) {
        pMsg.SetValue(4704, mIrVolatility.ToMsg());
      }

      return pMsg;
    }
    #endregion

    #region Regular
    /// <summary>
    /// The five dump lines follow the field order, so output from different instances can be
    /// compared line by line.
    /// </summary>
    public override string ToString() {
      StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

      CMsgBase.DumpTag(s, "mIrEffSensMcParam", mIrEffSensMcParam);
      CMsgBase.DumpTag(s, "mIrHwMcParam", mIrHwMcParam);
      CMsgBase.DumpTag(s, "mIrNotionalInfo", mIrNotionalInfo);
      CMsgBase.DumpTag(s, "mIrTargetSwitching", mIrTargetSwitching);
      CMsgBase.DumpTag(s, "mIrVolatility", mIrVolatility);

      CMsgBase.DumpEnd(s);

      return s.ToString();
    }

    #endregion

    public M_IrEffSensMcParam mIrEffSensMcParam;
    public M_IrHwMcParam mIrHwMcParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrTargetSwitching mIrTargetSwitching;
    public M_IrVolatility mIrVolatility;

  }

  /// <summary>
  /// Combines the tree parameter keys 4600 and 4661 with 4648, as in M_IrNoteAvgVolFlterFsHwTree,
  /// and 4704, as in M_IrNoteVolFlterTsHwMc. 4675 sits between them.
  /// </summary>
  public class M_IrNoteVolFlterFsHwTree : CMsgBase {

    public M_IrNoteVolFlterFsHwTree() {
      m_iMsgNum = 3785;
      m_sMsgName = "M_IrNoteVolFlterFsHwTree";
    }
    #region IMsgBase Members

    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) return;

      CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

      // Every part is created before its Load is called, so a part's Load that returns early on
      // null still leaves a default, non-null instance behind.
      this.mIrEffSensTreeParam = new talvelio.M_IrEffSensTreeParam();
      this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
      this.mIrFlipSwitching = new talvelio.M_IrFlipSwitching();
      this.mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
      this.mIrHwTreeParam = new talvelio.M_IrHwTreeParam();
      this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
      this.mIrNotionalInfo = new talvelio.M_IrNotionalInfo();
      this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
      this.mIrVolatility = new talvelio.M_IrVolatility();
      this.mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
    }

    /// <summary>
    /// Keys are written in ascending order, from 4600 to 4704, matching Load.
    /// </summary>
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);

      if (mIrEffSensTreeParam != null) {
        pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
      }
      if (mIrFlipSwitching != null) {
        pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
      }
      if (mIrHwTreeParam != null) {
        pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
      }
      if (mIrNotionalInfo != null) {
        pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
      }
      if (mIrVolatility != null) {
        pMsg.SetValue(4704, mIrVolatility.ToMsg());
      }

      return pMsg;
    }
    #endregion

    #region Regular
    public override string ToString() {
      StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

      CMsgBase.DumpTag(s, "mIrEffSensTreeParam", mIrEffSensTreeParam);
      CMsgBase.DumpTag(s, "mIrFlipSwitching", mIrFlipSwitching);
      CMsgBase.DumpTag(s, "mIrHwTreeParam", mIrHwTreeParam);
      CMsgBase.DumpTag(s, "mIrNotionalInfo", mIrNotionalInfo);
      CMsgBase.DumpTag(s, "mIrVolatility", mIrVolatility);

      CMsgBase.DumpEnd(s);

      return s.ToString();
    }

    #endregion

    /// <summary>
    /// The part types here are each also used by another note class in this namespace under the
    /// same key.
    /// </summary>
    public M_IrEffSensTreeParam mIrEffSensTreeParam;
    public M_IrFlipSwitching mIrFlipSwitching;
    public M_IrHwTreeParam mIrHwTreeParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrVolatility mIrVolatility;

  }

  /// <summary>
  /// Adds keys 4624 and 4626 to the shared tree, notional and sensitivity parts. The five keys are
  /// read and written in ascending order.
  /// </summary>
  public class M_IrNoteCondFlterCpHwTree : CMsgBase {

    public M_IrNoteCondFlterCpHwTree() {
      m_iMsgNum = 3762;
      m_sMsgName = "M_IrNoteCondFlterCpHwTree";
    }
    #region IMsgBase Members

    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) return;

      CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

      // M_IrEffSensTreeParam's Load, shown in this namespace, returns on null. If no sub-message
      // is found under 4600, the note still holds an instance whose fields are all null.
      this.mIrEffSensTreeParam = new talvelio.M_IrEffSensTreeParam();
      this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
      this.mIrCancelable = new talvelio.M_IrCancelable();
      this.mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
      this.mIrCondFloater = new talvelio.M_IrCondFloater();
      this.mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
      this.mIrHwTreeParam = new talvelio.M_IrHwTreeParam();
      this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
      this.mIrNotionalInfo = new talvelio.M_IrNotionalInfo();
      this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    }

    /// <summary>
    /// Each non-null part is written once under its key. Null parts produce no entry.
    /// </summary>
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);

      if (mIrEffSensTreeParam != null) {
        pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
      }
      if (mIrCancelable != null) {
        pMsg.SetValue(4624, mIrCancelable.ToMsg());
      }
      if (mIrCondFloater != null) {
        pMsg.SetValue(4626, mIrCondFloater.ToMsg());
      }
      if (mIrHwTreeParam != null) {
        pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
      }
      if (mIrNotionalInfo != null) {
        pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
      }

      return pMsg;
    }
    #endregion

    #region Regular
    /// <summary>
    /// Same five fields as Load, in the same order.
    /// </summary>
    public override string ToString() {
      StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

      CMsgBase.DumpTag(s, "mIrEffSensTreeParam", mIrEffSensTreeParam);
      CMsgBase.DumpTag(s, "mIrCancelable", mIrCancelable);
      CMsgBase.DumpTag(s, "mIrCondFloater", mIrCondFloater);
      CMsgBase.DumpTag(s, "mIrHwTreeParam", mIrHwTreeParam);
      CMsgBase.DumpTag(s, "mIrNotionalInfo", mIrNotionalInfo);

      CMsgBase.DumpEnd(s);

      return s.ToString();
    }

    #endregion

    public M_IrEffSensTreeParam mIrEffSensTreeParam;
    public M_IrCancelable mIrCancelable;
    public M_IrCondFloater mIrCondFloater;
    public M_IrHwTreeParam mIrHwTreeParam;
    public M_IrNotionalInfo mIrNotionalInfo;

  }

  /// <summary>
  /// Combines the McParam pair, 4599 and 4658, with 4662, 4675 and 4696. Key 4696 carries
  /// M_IrTriggerRedemption, as it does in M_IrNoteSglRAccrGrHwTree.
  /// </summary>
  public class M_IrNoteLowFlterGrHwMc : CMsgBase {

    public M_IrNoteLowFlterGrHwMc() {
      m_iMsgNum = 3758;
      m_sMsgName = "M_IrNoteLowFlterGrHwMc";
    }
    #region IMsgBase Members

    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) return;

      CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

      // All five parts are rebuilt in key order. None of their Loads reads another part.
      this.mIrEffSensMcParam = new talvelio.M_IrEffSensMcParam();
      this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
      this.mIrHwMcParam = new talvelio.M_IrHwMcParam();
      this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
      this.mIrLowest = new talvelio.M_IrLowest();
      this.mIrLowest.Load(p_pMsg.GetMsgVal(4662));
      this.mIrNotionalInfo = new talvelio.M_IrNotionalInfo();
      this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
      this.mIrTriggerRedemption = new talvelio.M_IrTriggerRedemption();
      this.mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
    }

    /// <summary>
    /// Key order and null skipping match the other note classes, so only the key set differs
    /// between them.
    /// </summary>
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);

      if (mIrEffSensMcParam != null) {
        pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
      }
      if (mIrHwMcParam != null) {
        pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
      }
      if (mIrLowest != null) {
        pMsg.SetValue(4662, mIrLowest.ToMsg());
      }
      if (mIrNotionalInfo != null) {
        pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
      }
      if (mIrTriggerRedemption != null) {
        pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
      }

      return pMsg;
    }
    #endregion

    #region Regular
    /// <summary>
    /// Dumps the parts in the field order used by Load and ToMsg.
    /// </summary>
    public override string ToString() {
      StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

      CMsgBase.DumpTag(s, "mIrEffSensMcParam", mIrEffSensMcParam);
      CMsgBase.DumpTag(s, "mIrHwMcParam", mIrHwMcParam);
      CMsgBase.DumpTag(s, "mIrLowest", mIrLowest);
      CMsgBase.DumpTag(s, "mIrNotionalInfo", mIrNotionalInfo);
      CMsgBase.DumpTag(s, "mIrTriggerRedemption", mIrTriggerRedemption);

      CMsgBase.DumpEnd(s);

      return s.ToString();
    }

    #endregion

    public M_IrEffSensMcParam mIrEffSensMcParam;
    public M_IrHwMcParam mIrHwMcParam;
    public M_IrLowest mIrLowest;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrTriggerRedemption mIrTriggerRedemption;

  }

  /// <summary>
  /// Leaf part holding flags and type strings, read from key 4600 by the tree-based notes. Unlike
  /// the note classes, every key is written even when its value is null.
  /// </summary>
  public class M_IrEffSensTreeParam : CMsgBase {

    public M_IrEffSensTreeParam() {
      m_iMsgNum = 3700;
      m_sMsgName = "M_IrEffSensTreeParam";
    }
    #region IMsgBase Members

    /// <summary>
    /// A null message leaves the flags and strings unchanged.
    /// </summary>
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) return;

      CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

      // Each field takes whatever the getter returns for its key. The nullable types let a field
      // hold null rather than false.
      this.bSpotDeltaYN = p_pMsg.GetBoolVal(2328);
      this.bAccumDeltaYN = p_pMsg.GetBoolVal(2393);
      this.bReCalibYN = p_pMsg.GetBoolVal(2655);
      this.bDeltaYN = p_pMsg.GetBoolVal(2656);
      this.bVegaYN = p_pMsg.GetBoolVal(2657);
      this.bThetaYN = p_pMsg.GetBoolVal(2658);
      // The string fields sit among the flags in ascending key order: 3545 falls between 2658 and
      // 4614, and 4715 and 4717 come last.
      this.sThetaType = p_pMsg.GetStrVal(3545);
      this.bFxVegaYN = p_pMsg.GetBoolVal(4614);
      this.sRDeltaType = p_pMsg.GetStrVal(4715);
      this.sRVegaType = p_pMsg.GetStrVal(4717);
    }

    /// <summary>
    /// Ten keys are always written, nulls included. A round trip therefore preserves which values
    /// were null, as far as SetValue and the getters carry null.
    /// </summary>
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);

      pMsg.SetValue(2328, bSpotDeltaYN);
      pMsg.SetValue(2393, bAccumDeltaYN);
      pMsg.SetValue(2655, bReCalibYN);
      pMsg.SetValue(2656, bDeltaYN);
      pMsg.SetValue(2657, bVegaYN);
      pMsg.SetValue(2658, bThetaYN);
      pMsg.SetValue(3545, sThetaType);
      pMsg.SetValue(4614, bFxVegaYN);
      pMsg.SetValue(4715, sRDeltaType);
      pMsg.SetValue(4717, sRVegaType);

      return pMsg;
    }
    #endregion

    #region Regular
    /// <summary>
    /// All ten fields are dumped, null or not, in the same order as ToMsg.
    /// </summary>
    public override string ToString() {
      StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

      CMsgBase.DumpTag(s, "bSpotDeltaYN", bSpotDeltaYN);
      CMsgBase.DumpTag(s, "bAccumDeltaYN", bAccumDeltaYN);
      CMsgBase.DumpTag(s, "bReCalibYN", bReCalibYN);
      CMsgBase.DumpTag(s, "bDeltaYN", bDeltaYN);
      CMsgBase.DumpTag(s, "bVegaYN", bVegaYN);
      CMsgBase.DumpTag(s, "bThetaYN", bThetaYN);
      CMsgBase.DumpTag(s, "sThetaType", sThetaType);
      CMsgBase.DumpTag(s, "bFxVegaYN", bFxVegaYN);
      CMsgBase.DumpTag(s, "sRDeltaType", sRDeltaType);
      CMsgBase.DumpTag(s, "sRVegaType", sRVegaType);

      CMsgBase.DumpEnd(s);

      return s.ToString();
    }

    #endregion

    /// <summary>
    /// The explicit null initializers leave a never-loaded instance with every flag unknown, not
    /// false.
    /// </summary>
    public System.Nullable<bool> bSpotDeltaYN = null;
    public System.Nullable<bool> bAccumDeltaYN = null;
    public System.Nullable<bool> bReCalibYN = null;
    public System.Nullable<bool> bDeltaYN = null;
    public System.Nullable<bool> bVegaYN = null;
    public System.Nullable<bool> bThetaYN = null;
    public string sThetaType;
    public System.Nullable<bool> bFxVegaYN = null;
    public string sRDeltaType;
    public string sRVegaType;

  }

  /// <summary>
  /// Mixes scalars with two repeated child lists, keys 4631 and 4703, and one single child at 4701.
  /// Keys 772, 4631 and 4709 have the same meaning as in M_IrFixed.
  /// </summary>
  public class M_IrVanilla : CMsgBase {

    public M_IrVanilla() {
      m_iMsgNum = 3658;
      m_sMsgName = "M_IrVanilla";
    }
    #region IMsgBase Members

    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) return;

      CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

      // One local holds each repeated array in turn: first 4631, then 4703.
      ObservableCollection<CMsg> arrMsg = null;

      this.sDayCntConv = p_pMsg.GetStrVal(200);
      this.dFixedRate = p_pMsg.GetDblVal(239);
      this.sPayRcvSect = p_pMsg.GetStrVal(772);
      this.iFixedPeriodNo = p_pMsg.GetIntVal(4607);
      // The coupon rows arrive as a collection of sub-messages. A null result skips the whole
      // block, so an existing collection keeps its previous rows.
      arrMsg = p_pMsg.GetMsgArr(4631);
      if (arrMsg != null) {
        // The collection is created only once and then cleared. Reloading replaces the rows rather
        // than appending, while observers of the same collection object stay attached. Example: 3
        // existing rows and a message carrying 2 leave 2 rows.
        if (maIrCpnSchedule == null)
          maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
        maIrCpnSchedule.Clear();
        // Rows keep message order: element i of the array becomes index i of the collection.
        foreach (CMsg iMsg in arrMsg) {
          M_IrCpnSchedule a = new talvelio.M_IrCpnSchedule();
          a.Load(iMsg);
          maIrCpnSchedule.Add(a);
        }
      }
      // The coupon part is rebuilt on every Load, like the note classes' parts, so it is non-null
      // afterwards.
      this.mIrVanillaCpn = new talvelio.M_IrVanillaCpn();
      this.mIrVanillaCpn.Load(p_pMsg.GetMsgVal(4701));
      // Same pattern as the coupon schedule: the collection stays null when the field is absent.
      arrMsg = p_pMsg.GetMsgArr(4703);
      if (arrMsg != null) {
        if (maIrVanillaMon == null)
          maIrVanillaMon = new ObservableCollection<M_IrVanillaMon>();
        // As with the coupon rows, Clear comes before the adds, so the count after Load equals the
        // array's length.
        maIrVanillaMon.Clear();
        foreach (CMsg iMsg in arrMsg) {
          M_IrVanillaMon a = new talvelio.M_IrVanillaMon();
          a.Load(iMsg);
          maIrVanillaMon.Add(a);
        }
      }
      // The last scalar is read after the lists, keeping the ascending key order.
      this.sPayTmPtC = p_pMsg.GetStrVal(4709);
    }

    /// <summary>
    /// Scalars are written unconditionally, null or not. Parts and lists are written only when
    /// non-null.
    /// </summary>
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);

      pMsg.SetValue(200, sDayCntConv);
      pMsg.SetValue(239, dFixedRate);
      pMsg.SetValue(772, sPayRcvSect);
      pMsg.SetValue(4607, iFixedPeriodNo);
      // SetValue is called once per row under the same key 4631, in collection order. Load reads
      // the rows back with GetMsgArr on that key. A null list and an empty list both produce no
      // 4631 call.
      if (maIrCpnSchedule != null) {
        foreach (M_IrCpnSchedule a in maIrCpnSchedule)
          pMsg.SetValue(4631, a.ToMsg());
      }
      if (mIrVanillaCpn != null) {
        pMsg.SetValue(4701, mIrVanillaCpn.ToMsg());
      }
      // Same one-call-per-row scheme under 4703. Row order in the message follows index order in
      // maIrVanillaMon.
      if (maIrVanillaMon != null) {
        foreach (M_IrVanillaMon a in maIrVanillaMon)
          pMsg.SetValue(4703, a.ToMsg());
      }
      pMsg.SetValue(4709, sPayTmPtC);

      return pMsg;
    }
    #endregion

    #region Regular
    /// <summary>
    /// Lists are printed inline instead of through DumpTag. A null list prints nothing, while an
    /// empty one prints its name with an empty bracket pair.
    /// </summary>
    public override string ToString() {
      StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

      CMsgBase.DumpTag(s, "sDayCntConv", sDayCntConv);
      CMsgBase.DumpTag(s, "dFixedRate", dFixedRate);
      CMsgBase.DumpTag(s, "sPayRcvSect", sPayRcvSect);
      CMsgBase.DumpTag(s, "iFixedPeriodNo", iFixedPeriodNo);
      if (maIrCpnSchedule != null) {
        // Each row is prefixed with its index. Two rows give "maIrCpnSchedule:[\n", then "row[0] "
        // and "row[1] " each followed by that row's own ToString, then "]\n".
        s.Append("maIrCpnSchedule:[\n");
        for (int i = 0; i < maIrCpnSchedule.Count; i++) {
          s.Append(String.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
        }
        s.Append("]\n");
      }
      CMsgBase.DumpTag(s, "mIrVanillaCpn", mIrVanillaCpn);
      if (maIrVanillaMon != null) {
        s.Append("maIrVanillaMon:[\n");
        for (int i = 0; i < maIrVanillaMon.Count; i++) {
          s.Append(String.Format("row[{0}] ", i) + maIrVanillaMon[i].ToString());
        }
        s.Append("]\n");
      }
      CMsgBase.DumpTag(s, "sPayTmPtC", sPayTmPtC);

      CMsgBase.DumpEnd(s);

      return s.ToString();
    }

    #endregion

    /// <summary>
    /// The nullable numeric fields start as null, and ToMsg sends them even when they are null.
    /// </summary>
    public string sDayCntConv;
    public System.Nullable<double> dFixedRate = null;
    public string sPayRcvSect;
    public System.Nullable<int> iFixedPeriodNo = null;
    /// <summary>
    /// Stays null until a Load finds key 4631. Callers may also assign or fill it directly before
    /// ToMsg.
    /// </summary>
    public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
    public M_IrVanillaCpn mIrVanillaCpn;
    public ObservableCollection<M_IrVanillaMon> maIrVanillaMon;
    public string sPayTmPtC;

  }

  /// <summary>
  /// A subset of M_IrVanilla's layout: the same 772, 4631 and 4709 keys, with a single fixed-coupon
  /// part at 4647 in place of the vanilla scalars and monitor rows.
  /// </summary>
  public class M_IrFixed : CMsgBase {

    public M_IrFixed() {
      m_iMsgNum = 3657;
      m_sMsgName = "M_IrFixed";
    }
    #region IMsgBase Members

    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) return;

      CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

      ObservableCollection<CMsg> arrMsg = null;

      // Read first because 772 is the lowest key here.
      this.sPayRcvSect = p_pMsg.GetStrVal(772);
      // Same clear-and-reload handling of the coupon rows as M_IrVanilla. An absent array leaves
      // the current collection and its rows untouched.
      arrMsg = p_pMsg.GetMsgArr(4631);
      if (arrMsg != null) {
        if (maIrCpnSchedule == null)
          maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
        maIrCpnSchedule.Clear();
        foreach (CMsg iMsg in arrMsg) {
          M_IrCpnSchedule a = new talvelio.M_IrCpnSchedule();
          a.Load(iMsg);
          maIrCpnSchedule.Add(a);
        }
      }
      // Rebuilt every Load, so after Load ToMsg always writes key 4647.
      this.mIrFixedCpn = new talvelio.M_IrFixedCpn();
      this.mIrFixedCpn.Load(p_pMsg.GetMsgVal(4647));
      this.sPayTmPtC = p_pMsg.GetStrVal(4709);
    }

    /// <summary>
    /// The two strings are always written. The rows and the coupon part are written only when their
    /// fields are non-null.
    /// </summary>
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);

      pMsg.SetValue(772, sPayRcvSect);
      if (maIrCpnSchedule != null) {
        foreach (M_IrCpnSchedule a in maIrCpnSchedule)
          pMsg.SetValue(4631, a.ToMsg());
      }
      if (mIrFixedCpn != null) {
        pMsg.SetValue(4647, mIrFixedCpn.ToMsg());
      }
      pMsg.SetValue(4709, sPayTmPtC);

      return pMsg;
    }
    #endregion

    #region Regular
    /// <summary>
    /// Row formatting matches M_IrVanilla, so both classes dump coupon schedules identically.
    /// </summary>
    public override string ToString() {
      StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

      CMsgBase.DumpTag(s, "sPayRcvSect", sPayRcvSect);
      if (maIrCpnSchedule != null) {
        s.Append("maIrCpnSchedule:[\n");
        for (int i = 0; i < maIrCpnSchedule.Count; i++) {
          s.Append(String.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
        }
        s.Append("]\n");
      }
      CMsgBase.DumpTag(s, "mIrFixedCpn", mIrFixedCpn);
      CMsgBase.DumpTag(s, "sPayTmPtC", sPayTmPtC);

      CMsgBase.DumpEnd(s);

      return s.ToString();
    }

    #endregion

    /// <summary>
    /// Public fields shared in meaning with the same-named fields of M_IrVanilla, under the same
    /// keys.
    /// </summary>
    public string sPayRcvSect;
    public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
    public M_IrFixedCpn mIrFixedCpn;
    public string sPayTmPtC;

  }

  /// <summary>
  /// Flat leaf of eight nullable values with no child messages. Every key is both read and written
  /// unconditionally.
  /// </summary>
  public class M_IrVolatilityMon : CMsgBase {

    public M_IrVolatilityMon() {
      m_iMsgNum = 3646;
      m_sMsgName = "M_IrVolatilityMon";
    }
    #region IMsgBase Members

    /// <summary>
    /// A null message leaves all eight values as they were.
    /// </summary>
    public override void Load(CMsg p_pMsg) {
      if (p_pMsg == null) return;

      CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

      // Key 383 is the lowest, so iPeriodNo comes first in Load, ToMsg and ToString alike.
      this.iPeriodNo = p_pMsg.GetIntVal(383);
      this.dCouponRate = p_pMsg.GetDblVal(4344);
      this.bCmpstRIdxFixingYN = p_pMsg.GetBoolVal(4582);
      this.bCouponFixingYN = p_pMsg.GetBoolVal(4593);
      this.dFixedCmpstRIdx = p_pMsg.GetDblVal(4604);
      this.dHighestValue = p_pMsg.GetDblVal(4615);
      this.dLowestValue = p_pMsg.GetDblVal(4707);
      this.dPrevValue = p_pMsg.GetDblVal(4710);
    }

    /// <summary>
    /// All eight keys are written even when a value is null.
    /// </summary>
    public override CMsg ToMsg() {
      CMsg pMsg = new CMsg(m_iMsgNum);

      pMsg.SetValue(383, iPeriodNo);
      pMsg.SetValue(4344, dCouponRate);
      pMsg.SetValue(4582, bCmpstRIdxFixingYN);
      pMsg.SetValue(4593, bCouponFixingYN);
      pMsg.SetValue(4604, dFixedCmpstRIdx);
      pMsg.SetValue(4615, dHighestValue);
      pMsg.SetValue(4707, dLowestValue);
      pMsg.SetValue(4710, dPrevValue);

      return pMsg;
    }
    #endregion

    #region Regular
    /// <summary>
    /// Dumps every field, including nulls, in key order.
    /// </summary>
    public override string ToString() {
      StringBuilder s = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

      CMsgBase.DumpTag(s, "iPeriodNo", iPeriodNo);
      CMsgBase.DumpTag(s, "dCouponRate", dCouponRate);
      CMsgBase.DumpTag(s, "bCmpstRIdxFixingYN", bCmpstRIdxFixingYN);
      CMsgBase.DumpTag(s, "bCouponFixingYN", bCouponFixingYN);
      CMsgBase.DumpTag(s, "dFixedCmpstRIdx", dFixedCmpstRIdx);
      CMsgBase.DumpTag(s, "dHighestValue", dHighestValue);
      CMsgBase.DumpTag(s, "dLowestValue", dLowestValue);
      CMsgBase.DumpTag(s, "dPrevValue", dPrevValue);

      CMsgBase.DumpEnd(s);

      return s.ToString();
    }

    #endregion

    /// <summary>
    /// Every value starts as null, so a never-loaded instance sends eight null entries from ToMsg.
    /// </summary>
    public System.Nullable<int> iPeriodNo = null;
    public System.Nullable<double> dCouponRate = null;
    public System.Nullable<bool> bCmpstRIdxFixingYN = null;
    public System.Nullable<bool> bCouponFixingYN = null;
    public System.Nullable<double> dFixedCmpstRIdx = null;
    public System.Nullable<double> dHighestValue = null;
    public System.Nullable<double> dLowestValue = null;
    public System.Nullable<double> dPrevValue = null;

  }
}
