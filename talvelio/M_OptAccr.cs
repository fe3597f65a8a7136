/*
 * Converts message 3454 to and from a list of M_AccrGearing entries under tag 955 and one nested
 * M_OptStd under tag 4479. Load checks the message number and then fills both fields. ToMsg writes
 * them back in the same order, and ToString dumps them with indexed rows.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
namespace talvelio {
////////////////////////////////////////////////////////////////////////////////
/**
 * PT Accr(自動早期償還)
 */
public class M_OptAccr : CMsgBase {

  public ObservableCollection<M_AccrGearing> maAccrGearing = null; // 955, *n
  public M_OptStd mOptStd = null; // 4479, *1
  /** constructors */
  public M_OptAccr() { 
    m_iMsgNum = 3454;
    m_sMsgName = "M_OptAccr";
  }
  public override void Load(CMsg p_pMsg) {
    if(p_pMsg == null) { return; }
 CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    ObservableCollection<CMsg> arrMsg = null; 
    arrMsg = p_pMsg.GetMsgArr(955);
    // A null array from tag 955 leaves the previous list untouched. Otherwise the list is created
    // if needed, cleared and refilled.
    if(arrMsg != null) {
      if(maAccrGearing == null)
        maAccrGearing = new ObservableCollection<M_AccrGearing>();
      maAccrGearing.Clear();
      foreach(CMsg pMsg in arrMsg) {
        M_AccrGearing pM_AccrGearing = new M_AccrGearing();
        pM_AccrGearing.Load(pMsg);
        maAccrGearing.Add(pM_AccrGearing);
      }
    }
    // A new M_OptStd is built on every Load, even when tag 4479 holds nothing, so a non-null
    // loaded message always leaves this field set.
    mOptStd=new M_OptStd();
    mOptStd.Load(p_pMsg.GetMsgVal(4479));
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    if(maAccrGearing != null) {
      foreach(M_AccrGearing _it in maAccrGearing) {
        // Each gearing entry becomes its own sub-message under the repeated tag 955, so the order
        // of the list is the order written.
        pMsg.SetValue(955, _it.ToMsg());
      }
    }
    if(mOptStd != null) {
      pMsg.SetValue(4479, mOptStd.ToMsg()); // 4479
    }

    return pMsg;
  }
  public override String ToString() {
    StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
    if(maAccrGearing != null) {
      sb.Append("maAccrGearing:[\n");
      for(int i = 0; i < maAccrGearing.Count; i++) {
         sb.Append(string.Format("row[{0}] ", i) + maAccrGearing[i]);
      }
      sb.Append("]\n");
    }
    DumpTag(sb, "mOptStd", mOptStd);
    DumpEnd(sb);
    return sb.ToString();
  }
}// class M_OptAccr


} // namespace talvelio
