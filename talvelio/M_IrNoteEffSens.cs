/*
 * Holds a theta value, a price-type string and three typed lists, and converts them to and from
 * the CMsg numbered 3712 and to a text dump. Load, ToMsg and ToString handle the two scalars first
 * and then the lists in ascending field-number order, so every direction visits the fields in the
 * same sequence.
 */
using System;
using System.Collections.Generic;using System.Collections.ObjectModel;
using talvelio;

namespace talvelio {
public class M_IrNoteEffSens : CMsgBase {
  public ObservableCollection<M_DeltaOut> maDeltaOut = null;
  public ObservableCollection<M_FxVegaOut> maFxVegaOut = null;
  public ObservableCollection<M_VegaOut> maVegaOut = null;
  public Nullable<double> dTheta = null;
  public string sPriceType = null;
  public M_IrNoteEffSens() : base() { m_iMsgNum = 3712; m_sMsgName = "M_IrNoteEffSens"; }
  public override void Load(CMsg p_pMsg) {
    if (p_pMsg == null) {
      return;
    }
    CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    ObservableCollection<CMsg> paMsg = null;
    // Scalars are overwritten on every load with whatever GetDblVal and GetStrVal return, while a
    // list is only touched when its array is present.
    dTheta = p_pMsg.GetDblVal(615);
    sPriceType = p_pMsg.GetStrVal(778);
    paMsg = p_pMsg.GetMsgArr(4594);
    if (paMsg != null) {
      if (maDeltaOut == null) {
        maDeltaOut = new ObservableCollection<M_DeltaOut>();
      }
      // Clearing the existing collection instead of assigning a new one keeps the same instance,
      // so CollectionChanged subscribers get a Reset and then one Add per item.
      maDeltaOut.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_DeltaOut item = new M_DeltaOut();
        item.Load(pItemMsg);
        maDeltaOut.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4613);
    if (paMsg != null) {
      if (maFxVegaOut == null) {
        maFxVegaOut = new ObservableCollection<M_FxVegaOut>();
      }
      maFxVegaOut.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_FxVegaOut item = new M_FxVegaOut();
        item.Load(pItemMsg);
        maFxVegaOut.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4719);
    if (paMsg != null) {
      if (maVegaOut == null) {
        maVegaOut = new ObservableCollection<M_VegaOut>();
      }
      maVegaOut.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_VegaOut item = new M_VegaOut();
        item.Load(pItemMsg);
        maVegaOut.Add(item);
      }
    }
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    // Both scalars are handed to SetValue even when null, while a null or empty list below adds
    // nothing, so those two list states look alike in the output.
    pMsg.SetValue(615, this.dTheta);
    pMsg.SetValue(778, this.sPriceType);
    if (maDeltaOut != null) {
      foreach (M_DeltaOut item in maDeltaOut) {
        pMsg.SetValue(4594, item.ToMsg());
      }
    }
    if (maFxVegaOut != null) {
      foreach (M_FxVegaOut item in maFxVegaOut) {
        pMsg.SetValue(4613, item.ToMsg());
      }
    }
    if (maVegaOut != null) {
      foreach (M_VegaOut item in maVegaOut) {
        pMsg.SetValue(4719, item.ToMsg());
      }
    }
    return pMsg;
  }
  public override string ToString() {
    int i;
    System.Text.StringBuilder buf = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
    CMsgBase.DumpTag(buf, "dTheta", this.dTheta);
    CMsgBase.DumpTag(buf, "sPriceType", this.sPriceType);
    // A null list prints nothing, while an empty one prints its name line and closing bracket with
    // no rows.
    if (maDeltaOut != null) {
      buf.Append("maDeltaOut:[\n");
      for (i = 0; i < maDeltaOut.Count; i++) {
        buf.Append("row[" + i + "] " + maDeltaOut[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maFxVegaOut != null) {
      buf.Append("maFxVegaOut:[\n");
      for (i = 0; i < maFxVegaOut.Count; i++) {
        buf.Append("row[" + i + "] " + maFxVegaOut[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maVegaOut != null) {
      buf.Append("maVegaOut:[\n");
      for (i = 0; i < maVegaOut.Count; i++) {
        buf.Append("row[" + i + "] " + maVegaOut[i].ToString());
      }
      buf.Append("]\n");
    }
    CMsgBase.DumpEnd(buf);
    return buf.ToString();
  }
}
}
