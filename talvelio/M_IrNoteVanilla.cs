/*
 * Bundles a yes/no flag with four nested messages and converts them to and from the CMsg numbered
 * 3716 and to text. Each nested member is rebuilt from its own field on load and written back
 * under the same field number.
 */
using System;
using System.Collections.Generic;using System.Collections.ObjectModel;
using talvelio;

namespace talvelio {
public class M_IrNoteVanilla : CMsgBase {
  public Nullable<bool> bDiffSensYN = null;
  public M_IrEffSensTreeParam mIrEffSensTreeParam;
  public M_IrParam mIrParam;
  public M_IrNotionalInfo mIrNotionalInfo;
  public M_IrVanilla mIrVanilla;
  public M_IrNoteVanilla() : base() { m_iMsgNum = 3716; m_sMsgName = "M_IrNoteVanilla"; }
  public override void Load(CMsg p_pMsg) {
    if (p_pMsg == null) {
      return;
    }
    CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    bDiffSensYN = p_pMsg.GetBoolVal(4595);
    // Every nested member is replaced with a fresh object on each load, whether or not its field
    // is present, so earlier nested objects never survive a reload.
    mIrEffSensTreeParam = new M_IrEffSensTreeParam();
    mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
    mIrParam = new M_IrParam();
    mIrParam.Load(p_pMsg.GetMsgVal(4644));
    mIrNotionalInfo = new M_IrNotionalInfo();
    mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    mIrVanilla = new M_IrVanilla();
    mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    // The flag goes to SetValue even without a value, but a null nested member is left out of the
    // message entirely.
    pMsg.SetValue(4595, this.bDiffSensYN);
    if (mIrEffSensTreeParam != null) {
      pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
    }
    if (mIrParam != null) {
      pMsg.SetValue(4644, mIrParam.ToMsg());
    }
    if (mIrNotionalInfo != null) {
      pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
    }
    if (mIrVanilla != null) {
      pMsg.SetValue(4698, mIrVanilla.ToMsg());
    }
    return pMsg;
  }
  public override string ToString() {
    System.Text.StringBuilder buf = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
    CMsgBase.DumpTag(buf, "bDiffSensYN", this.bDiffSensYN);
    CMsgBase.DumpTag(buf, "mIrEffSensTreeParam", this.mIrEffSensTreeParam);
    CMsgBase.DumpTag(buf, "mIrParam", this.mIrParam);
    CMsgBase.DumpTag(buf, "mIrNotionalInfo", this.mIrNotionalInfo);
    CMsgBase.DumpTag(buf, "mIrVanilla", this.mIrVanilla);
    CMsgBase.DumpEnd(buf);
    return buf.ToString();
  }
}
}
