/*
 * Carries a coupon-type string and sixteen optional lists of typed sub-messages, and converts them
 * between typed collections and the generic CMsg numbered 3675. Load pulls each array field
 * through GetMsgArr and rebuilds its list by loading every element into a new typed item. ToMsg
 * walks the lists back out with one SetValue call per item under that list's field number, and
 * ToString renders a nested text dump. All three visit the fields in ascending field-number order,
 * with the string at 4629 sitting between the 4628 and 4634 lists.
 */
using System.Collections.Generic;using System.Collections.ObjectModel;
using talvelio;
namespace talvelio {
public class M_IrFloaterCombiMonU : CMsgBase {
  /// <summary>
  /// The list fields start null. Load keeps them null for any array the incoming message lacks, and
  /// ToMsg and ToString treat null as nothing to output.
  /// </summary>
  public ObservableCollection<M_IrAvgMon> maIrAvgMon = null;
  public ObservableCollection<M_IrAvgVolatilityMon> maIrAvgVolatilityMon = null;
  public ObservableCollection<M_IrCondFloaterMon> maIrCondFloaterMon = null;
  public ObservableCollection<M_IrDualAccrAvgMon> maIrDualAccrAvgMon = null;
  public ObservableCollection<M_IrDualAccrFixedMon> maIrDualAccrFixedMon = null;
  public ObservableCollection<M_IrDualAccrFloaterMon> maIrDualAccrFloaterMon = null;
  public ObservableCollection<M_IrDualCondFloaterMon> maIrDualCondFloaterMon = null;
  /// <summary>
  /// Unlike the lists, this string is reassigned on every load with whatever GetStrVal returns,
  /// present or not, instead of being kept when its field is missing.
  /// </summary>
  public string sIrCouponType = null;
  public ObservableCollection<M_IrFloaterMon> maIrFloaterMon = null;
  public ObservableCollection<M_IrHighestMon> maIrHighestMon = null;
  public ObservableCollection<M_IrLowestMon> maIrLowestMon = null;
  public ObservableCollection<M_IrMultiAccrFixedMon> maIrMultiAccrFixedMon = null;
  public ObservableCollection<M_IrSingleAccrAvgMon> maIrSingleAccrAvgMon = null;
  public ObservableCollection<M_IrSingleAccrFixedMon> maIrSingleAccrFixedMon = null;
  public ObservableCollection<M_IrSingleAccrFloaterMon> maIrSingleAccrFloaterMon = null;
  public ObservableCollection<M_IrVanillaMon> maIrVanillaMon = null;
  public ObservableCollection<M_IrVolatilityMon> maIrVolatilityMon = null;
  /// <summary>
  /// Fixes the message number 3675, which Load checks against and ToMsg stamps on the outgoing
  /// message.
  /// </summary>
  public M_IrFloaterCombiMonU() : base() { m_iMsgNum = 3675; m_sMsgName = "M_IrFloaterCombiMonU"; }
  public override void Load(CMsg p_pMsg) {
    // A null message leaves every field as it was, including lists filled by an earlier load.
    if (p_pMsg == null) {
      return;
    }
    // The incoming message's own number is compared with 3675 before any field is read;
    // CheckMsgNum decides what happens on a mismatch.
    CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    // One local is reused for every array lookup and reassigned before each null check, so a value
    // from one block never leaks into the next.
    ObservableCollection<CMsg> paMsg = null;
    // Each block follows one pattern: an absent field leaves its list null, and a present field
    // replaces its items, in message order.
    paMsg = p_pMsg.GetMsgArr(4619);
    if (paMsg != null) {
      // The collection is created only once per object, and later loads keep the same instance, so
      // anything holding a reference or bound to it sees the new items.
      if (maIrAvgMon == null) {
        maIrAvgMon = new ObservableCollection<M_IrAvgMon>();
      }
      // Clear raises a single Reset notification, and each Add below then raises its own Add
      // notification, so listeners see the list rebuilt item by item.
      maIrAvgMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        // Each element gets a new typed item loaded from its own sub-message, so items from a
        // previous load are discarded rather than updated; an array of three sub-messages ends as
        // three items at positions 0 to 2.
        M_IrAvgMon item = new M_IrAvgMon();
        item.Load(pItemMsg);
        maIrAvgMon.Add(item);
      }
    }
    // On an object that was already loaded, a message without a 4622 array leaves the earlier list
    // and its items in place rather than resetting it.
    paMsg = p_pMsg.GetMsgArr(4622);
    if (paMsg != null) {
      if (maIrAvgVolatilityMon == null) {
        maIrAvgVolatilityMon = new ObservableCollection<M_IrAvgVolatilityMon>();
      }
      maIrAvgVolatilityMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrAvgVolatilityMon item = new M_IrAvgVolatilityMon();
        item.Load(pItemMsg);
        maIrAvgVolatilityMon.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4628);
    if (paMsg != null) {
      if (maIrCondFloaterMon == null) {
        maIrCondFloaterMon = new ObservableCollection<M_IrCondFloaterMon>();
      }
      maIrCondFloaterMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrCondFloaterMon item = new M_IrCondFloaterMon();
        item.Load(pItemMsg);
        maIrCondFloaterMon.Add(item);
      }
    }
    // The string is declared after the 4643 list but read after the 4628 one, because the blocks
    // follow field numbers rather than declaration order; it is set without any presence check.
    sIrCouponType = p_pMsg.GetStrVal(4629);
    paMsg = p_pMsg.GetMsgArr(4634);
    if (paMsg != null) {
      if (maIrDualAccrAvgMon == null) {
        maIrDualAccrAvgMon = new ObservableCollection<M_IrDualAccrAvgMon>();
      }
      maIrDualAccrAvgMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrDualAccrAvgMon item = new M_IrDualAccrAvgMon();
        item.Load(pItemMsg);
        maIrDualAccrAvgMon.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4637);
    if (paMsg != null) {
      if (maIrDualAccrFixedMon == null) {
        maIrDualAccrFixedMon = new ObservableCollection<M_IrDualAccrFixedMon>();
      }
      maIrDualAccrFixedMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrDualAccrFixedMon item = new M_IrDualAccrFixedMon();
        item.Load(pItemMsg);
        maIrDualAccrFixedMon.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4640);
    if (paMsg != null) {
      if (maIrDualAccrFloaterMon == null) {
        maIrDualAccrFloaterMon = new ObservableCollection<M_IrDualAccrFloaterMon>();
      }
      maIrDualAccrFloaterMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrDualAccrFloaterMon item = new M_IrDualAccrFloaterMon();
        item.Load(pItemMsg);
        maIrDualAccrFloaterMon.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4643);
    if (paMsg != null) {
      if (maIrDualCondFloaterMon == null) {
        maIrDualCondFloaterMon = new ObservableCollection<M_IrDualCondFloaterMon>();
      }
      maIrDualCondFloaterMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrDualCondFloaterMon item = new M_IrDualCondFloaterMon();
        item.Load(pItemMsg);
        maIrDualCondFloaterMon.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4654);
    if (paMsg != null) {
      if (maIrFloaterMon == null) {
        maIrFloaterMon = new ObservableCollection<M_IrFloaterMon>();
      }
      maIrFloaterMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrFloaterMon item = new M_IrFloaterMon();
        item.Load(pItemMsg);
        maIrFloaterMon.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4657);
    if (paMsg != null) {
      if (maIrHighestMon == null) {
        maIrHighestMon = new ObservableCollection<M_IrHighestMon>();
      }
      maIrHighestMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrHighestMon item = new M_IrHighestMon();
        item.Load(pItemMsg);
        maIrHighestMon.Add(item);
      }
    }
    // If GetMsgArr returns an empty collection, the list becomes non-null and empty, which
    // ToString prints differently from a null list.
    paMsg = p_pMsg.GetMsgArr(4664);
    if (paMsg != null) {
      if (maIrLowestMon == null) {
        maIrLowestMon = new ObservableCollection<M_IrLowestMon>();
      }
      maIrLowestMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrLowestMon item = new M_IrLowestMon();
        item.Load(pItemMsg);
        maIrLowestMon.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4667);
    if (paMsg != null) {
      if (maIrMultiAccrFixedMon == null) {
        maIrMultiAccrFixedMon = new ObservableCollection<M_IrMultiAccrFixedMon>();
      }
      maIrMultiAccrFixedMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrMultiAccrFixedMon item = new M_IrMultiAccrFixedMon();
        item.Load(pItemMsg);
        maIrMultiAccrFixedMon.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4684);
    if (paMsg != null) {
      if (maIrSingleAccrAvgMon == null) {
        maIrSingleAccrAvgMon = new ObservableCollection<M_IrSingleAccrAvgMon>();
      }
      maIrSingleAccrAvgMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrSingleAccrAvgMon item = new M_IrSingleAccrAvgMon();
        item.Load(pItemMsg);
        maIrSingleAccrAvgMon.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4687);
    if (paMsg != null) {
      if (maIrSingleAccrFixedMon == null) {
        maIrSingleAccrFixedMon = new ObservableCollection<M_IrSingleAccrFixedMon>();
      }
      maIrSingleAccrFixedMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrSingleAccrFixedMon item = new M_IrSingleAccrFixedMon();
        item.Load(pItemMsg);
        maIrSingleAccrFixedMon.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4690);
    if (paMsg != null) {
      if (maIrSingleAccrFloaterMon == null) {
        maIrSingleAccrFloaterMon = new ObservableCollection<M_IrSingleAccrFloaterMon>();
      }
      maIrSingleAccrFloaterMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrSingleAccrFloaterMon item = new M_IrSingleAccrFloaterMon();
        item.Load(pItemMsg);
        maIrSingleAccrFloaterMon.Add(item);
      }
    }
    paMsg = p_pMsg.GetMsgArr(4703);
    if (paMsg != null) {
      if (maIrVanillaMon == null) {
        maIrVanillaMon = new ObservableCollection<M_IrVanillaMon>();
      }
      maIrVanillaMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrVanillaMon item = new M_IrVanillaMon();
        item.Load(pItemMsg);
        maIrVanillaMon.Add(item);
      }
    }
    // This is the last array block, and Load then returns, so a message carrying none of the
    // sixteen arrays leaves every list as it was.
    paMsg = p_pMsg.GetMsgArr(4706);
    if (paMsg != null) {
      if (maIrVolatilityMon == null) {
        maIrVolatilityMon = new ObservableCollection<M_IrVolatilityMon>();
      }
      maIrVolatilityMon.Clear();
      foreach (CMsg pItemMsg in paMsg) {
        M_IrVolatilityMon item = new M_IrVolatilityMon();
        item.Load(pItemMsg);
        maIrVolatilityMon.Add(item);
      }
    }
  }
  /// <summary>
  /// Builds a fresh message numbered 3675 on each call and caches nothing, so later list edits show
  /// up in the next call.
  /// </summary>
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    // Each item is written by its own SetValue call under 4619, in list order; this is the same
    // number Load reads with GetMsgArr.
    if (maIrAvgMon != null) {
      foreach (M_IrAvgMon item in maIrAvgMon) {
        pMsg.SetValue(4619, item.ToMsg());
      }
    }
    if (maIrAvgVolatilityMon != null) {
      foreach (M_IrAvgVolatilityMon item in maIrAvgVolatilityMon) {
        pMsg.SetValue(4622, item.ToMsg());
      }
    }
    if (maIrCondFloaterMon != null) {
      foreach (M_IrCondFloaterMon item in maIrCondFloaterMon) {
        pMsg.SetValue(4628, item.ToMsg());
      }
    }
    // The coupon string is written whether or not it is null, which keeps its 4629 slot between
    // the 4628 and 4634 lists.
    pMsg.SetValue(4629, this.sIrCouponType);
    if (maIrDualAccrAvgMon != null) {
      foreach (M_IrDualAccrAvgMon item in maIrDualAccrAvgMon) {
        pMsg.SetValue(4634, item.ToMsg());
      }
    }
    if (maIrDualAccrFixedMon != null) {
      foreach (M_IrDualAccrFixedMon item in maIrDualAccrFixedMon) {
        pMsg.SetValue(4637, item.ToMsg());
      }
    }
    if (maIrDualAccrFloaterMon != null) {
      foreach (M_IrDualAccrFloaterMon item in maIrDualAccrFloaterMon) {
        pMsg.SetValue(4640, item.ToMsg());
      }
    }
    if (maIrDualCondFloaterMon != null) {
      foreach (M_IrDualCondFloaterMon item in maIrDualCondFloaterMon) {
        pMsg.SetValue(4643, item.ToMsg());
      }
    }
    // An empty list makes no SetValue call at all, so in the output it cannot be told apart from a
    // null one.
    if (maIrFloaterMon != null) {
      foreach (M_IrFloaterMon item in maIrFloaterMon) {
        pMsg.SetValue(4654, item.ToMsg());
      }
    }
    if (maIrHighestMon != null) {
      foreach (M_IrHighestMon item in maIrHighestMon) {
        pMsg.SetValue(4657, item.ToMsg());
      }
    }
    if (maIrLowestMon != null) {
      foreach (M_IrLowestMon item in maIrLowestMon) {
        pMsg.SetValue(4664, item.ToMsg());
      }
    }
    if (maIrMultiAccrFixedMon != null) {
      foreach (M_IrMultiAccrFixedMon item in maIrMultiAccrFixedMon) {
        pMsg.SetValue(4667, item.ToMsg());
      }
    }
    if (maIrSingleAccrAvgMon != null) {
      foreach (M_IrSingleAccrAvgMon item in maIrSingleAccrAvgMon) {
        pMsg.SetValue(4684, item.ToMsg());
      }
    }
    if (maIrSingleAccrFixedMon != null) {
      foreach (M_IrSingleAccrFixedMon item in maIrSingleAccrFixedMon) {
        pMsg.SetValue(4687, item.ToMsg());
      }
    }
    if (maIrSingleAccrFloaterMon != null) {
      foreach (M_IrSingleAccrFloaterMon item in maIrSingleAccrFloaterMon) {
        pMsg.SetValue(4690, item.ToMsg());
      }
    }
    if (maIrVanillaMon != null) {
      foreach (M_IrVanillaMon item in maIrVanillaMon) {
        pMsg.SetValue(4703, item.ToMsg());
      }
    }
    if (maIrVolatilityMon != null) {
      foreach (M_IrVolatilityMon item in maIrVolatilityMon) {
        pMsg.SetValue(4706, item.ToMsg());
      }
    }
    // The typed lists are only read here, never changed, and the returned message is newly built
    // for the caller.
    return pMsg;
  }
  public override string ToString() {
    // A single counter serves every row loop below, and each for loop resets it.
    int i;
    // DumpBegin is given the number and name and returns the buffer, and DumpEnd is called on that
    // buffer just before the text is returned.
    System.Text.StringBuilder buf = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
    // A null list is skipped outright; a non-null list prints its name with an opening bracket,
    // one row per item, then a closing bracket.
    if (maIrAvgMon != null) {
      buf.Append("maIrAvgMon:[\n");
      for (i = 0; i < maIrAvgMon.Count; i++) {
        // Each row is prefixed with its zero-based index and followed directly by the item's own
        // ToString, so two items yield row[0] and row[1] before the closing bracket.
        buf.Append("row[" + i + "] " + maIrAvgMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrAvgVolatilityMon != null) {
      buf.Append("maIrAvgVolatilityMon:[\n");
      for (i = 0; i < maIrAvgVolatilityMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrAvgVolatilityMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrCondFloaterMon != null) {
      buf.Append("maIrCondFloaterMon:[\n");
      for (i = 0; i < maIrCondFloaterMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrCondFloaterMon[i].ToString());
      }
      buf.Append("]\n");
    }
    // The scalar goes through DumpTag at the same field-number position it has in Load and ToMsg.
    CMsgBase.DumpTag(buf, "sIrCouponType", this.sIrCouponType);
    if (maIrDualAccrAvgMon != null) {
      buf.Append("maIrDualAccrAvgMon:[\n");
      for (i = 0; i < maIrDualAccrAvgMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrDualAccrAvgMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrDualAccrFixedMon != null) {
      buf.Append("maIrDualAccrFixedMon:[\n");
      for (i = 0; i < maIrDualAccrFixedMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrDualAccrFixedMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrDualAccrFloaterMon != null) {
      buf.Append("maIrDualAccrFloaterMon:[\n");
      for (i = 0; i < maIrDualAccrFloaterMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrDualAccrFloaterMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrDualCondFloaterMon != null) {
      buf.Append("maIrDualCondFloaterMon:[\n");
      for (i = 0; i < maIrDualCondFloaterMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrDualCondFloaterMon[i].ToString());
      }
      buf.Append("]\n");
    }
    // With maIrFloaterMon holding one item, the dump gains three pieces: the name line, row[0]
    // followed by that item's dump, and the closing bracket.
    if (maIrFloaterMon != null) {
      buf.Append("maIrFloaterMon:[\n");
      for (i = 0; i < maIrFloaterMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrFloaterMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrHighestMon != null) {
      buf.Append("maIrHighestMon:[\n");
      for (i = 0; i < maIrHighestMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrHighestMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrLowestMon != null) {
      buf.Append("maIrLowestMon:[\n");
      for (i = 0; i < maIrLowestMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrLowestMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrMultiAccrFixedMon != null) {
      buf.Append("maIrMultiAccrFixedMon:[\n");
      for (i = 0; i < maIrMultiAccrFixedMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrMultiAccrFixedMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrSingleAccrAvgMon != null) {
      buf.Append("maIrSingleAccrAvgMon:[\n");
      for (i = 0; i < maIrSingleAccrAvgMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrSingleAccrAvgMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrSingleAccrFixedMon != null) {
      buf.Append("maIrSingleAccrFixedMon:[\n");
      for (i = 0; i < maIrSingleAccrFixedMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrSingleAccrFixedMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrSingleAccrFloaterMon != null) {
      buf.Append("maIrSingleAccrFloaterMon:[\n");
      for (i = 0; i < maIrSingleAccrFloaterMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrSingleAccrFloaterMon[i].ToString());
      }
      buf.Append("]\n");
    }
    if (maIrVanillaMon != null) {
      buf.Append("maIrVanillaMon:[\n");
      for (i = 0; i < maIrVanillaMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrVanillaMon[i].ToString());
      }
      buf.Append("]\n");
    }
    // This is the last list block, and the field order here mirrors ToMsg, so a dump can be read
    // side by side with the message fields.
    if (maIrVolatilityMon != null) {
      buf.Append("maIrVolatilityMon:[\n");
      for (i = 0; i < maIrVolatilityMon.Count; i++) {
        buf.Append("row[" + i + "] " + maIrVolatilityMon[i].ToString());
      }
      buf.Append("]\n");
    }
    CMsgBase.DumpEnd(buf);
    return buf.ToString();
  }
}
}
