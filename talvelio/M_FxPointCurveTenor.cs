/*
 * Converts a nested M_Tiv value and an optional double between typed fields and the CMsg numbered
 * 3694, and dumps both as text; Load and ToMsg use the same field numbers, 695 and 3746.
 */
using System;
using System.Collections.Generic;using System.Collections.ObjectModel;
using talvelio;

namespace talvelio {
public class M_FxPointCurveTenor : CMsgBase {
  public M_Tiv mTivMatur;
  public Nullable<double> dFxPoint = null;
  public M_FxPointCurveTenor() : base() { m_iMsgNum = 3694; m_sMsgName = "M_FxPointCurveTenor"; }
  public override void Load(CMsg p_pMsg) {
    if (p_pMsg == null) {
      return;
    }
    CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    // The nested object is replaced with a new one on every load, even when field 695 is absent,
    // and the double is overwritten just as unconditionally.
    mTivMatur = new M_Tiv();
    mTivMatur.Load(p_pMsg.GetMsgVal(695));
    dFxPoint = p_pMsg.GetDblVal(3746);
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    if (mTivMatur != null) {
      pMsg.SetValue(695, mTivMatur.ToMsg());
    }
    pMsg.SetValue(3746, this.dFxPoint);
    return pMsg;
  }
  public override string ToString() {
    System.Text.StringBuilder buf = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
    CMsgBase.DumpTag(buf, "mTivMatur", this.mTivMatur);
    CMsgBase.DumpTag(buf, "dFxPoint", this.dFxPoint);
    CMsgBase.DumpEnd(buf);
    return buf.ToString();
  }
}
}
