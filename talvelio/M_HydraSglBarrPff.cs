/*
 * Converts message 3429 to and from typed fields: two strings, a list of M_StarHydraBarrPerf
 * entries and one nested M_HydraBarr. Load first checks the incoming message number and then reads
 * each tag into its field. ToMsg builds a new message from those fields in the same tag order, and
 * ToString renders them as text. The number set in the constructor is used by all three methods,
 * so the check, the output message and the dump header always agree.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
namespace talvelio {
////////////////////////////////////////////////////////////////////////////////
/**
 * HydraSglBarr payoff( HydraのandBarr（単一バリア）用のペイオフ指定)
 */
public class M_HydraSglBarrPff : CMsgBase {

  public String sRangeUndType = null; // 1771, *1
  public String sPerfTypeC = null; // 4464, *1
  public ObservableCollection<M_StarHydraBarrPerf> maStarHydraBarrPerf = null; // 4468, *n
  public M_HydraBarr mHydraBarr = null; // 4473, *1
  /** constructors */
  public M_HydraSglBarrPff() { 
    m_iMsgNum = 3429;
    m_sMsgName = "M_HydraSglBarrPff";
  }
  public override void Load(CMsg p_pMsg) {
    if(p_pMsg == null) { return; }
 CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    ObservableCollection<CMsg> arrMsg = null; 
    sRangeUndType = p_pMsg.GetStrVal(1771);
    sPerfTypeC = p_pMsg.GetStrVal(4464);
    arrMsg = p_pMsg.GetMsgArr(4468);
    // When GetMsgArr returns null, the list keeps whatever it held before, including null.
    // Otherwise the existing list is reused, cleared and refilled in message order.
    if(arrMsg != null) {
      if(maStarHydraBarrPerf == null)
        maStarHydraBarrPerf = new ObservableCollection<M_StarHydraBarrPerf>();
      maStarHydraBarrPerf.Clear();
      foreach(CMsg pMsg in arrMsg) {
        M_StarHydraBarrPerf pM_StarHydraBarrPerf = new M_StarHydraBarrPerf();
        pM_StarHydraBarrPerf.Load(pMsg);
        maStarHydraBarrPerf.Add(pM_StarHydraBarrPerf);
      }
    }
    // The nested barrier is always replaced by a fresh object. After a Load of a non-null message
    // it is therefore never null, and ToMsg always writes tag 4473 back.
    mHydraBarr=new M_HydraBarr();
    mHydraBarr.Load(p_pMsg.GetMsgVal(4473));
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    pMsg.SetValue(1771, sRangeUndType);
    pMsg.SetValue(4464, sPerfTypeC);
    if(maStarHydraBarrPerf != null) {
      foreach(M_StarHydraBarrPerf _it in maStarHydraBarrPerf) {
        // SetValue is called once per element under the same tag 4468, in list order. An empty
        // list writes nothing for this tag.
        pMsg.SetValue(4468, _it.ToMsg());
      }
    }
    if(mHydraBarr != null) {
      pMsg.SetValue(4473, mHydraBarr.ToMsg()); // 4473
    }

    return pMsg;
  }
  public override String ToString() {
    StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(sb, "sRangeUndType", sRangeUndType);
    DumpTag(sb, "sPerfTypeC", sPerfTypeC);
    if(maStarHydraBarrPerf != null) {
      sb.Append("maStarHydraBarrPerf:[\n");
      for(int i = 0; i < maStarHydraBarrPerf.Count; i++) {
         // Each row is labelled with its zero-based index, for example "row[0] ", followed by the
         // entry's own ToString text. No separator is added between rows here.
         sb.Append(string.Format("row[{0}] ", i) + maStarHydraBarrPerf[i]);
      }
      sb.Append("]\n");
    }
    DumpTag(sb, "mHydraBarr", mHydraBarr);
    DumpEnd(sb);
    return sb.ToString();
  }
}// class M_HydraSglBarrPff


} // namespace talvelio
