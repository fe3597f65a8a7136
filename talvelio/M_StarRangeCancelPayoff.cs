/*
 * Converts message 3496 to and from a string under tag 449, a list of M_ZalravikStarCancel entries
 * under tag 4313 and one M_RngPff under tag 4471. Load checks the message number and then reads
 * the three tags in that order. ToMsg writes them back in the same order, and ToString dumps the
 * list with indexed rows. The list is reused across loads, while the range payoff is rebuilt on
 * every load.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
namespace talvelio {
////////////////////////////////////////////////////////////////////////////////
/**
 * StarRangeCancelPayoff payoff
 */
public class M_StarRangeCancelPayoff : CMsgBase {

  public String sStarUnderType = null; // 449, *1
  /// <summary>
  /// The field name differs from its element type; tag 4313 holds repeated M_ZalravikStarCancel
  /// messages.
  /// </summary>
  public ObservableCollection<M_ZalravikStarCancel> maZalravikStarCancelPayoff = null; // 4313, *n
  public M_RngPff mRngPff = null; // 4471, *1
  /** constructors */
  public M_StarRangeCancelPayoff() { 
    m_iMsgNum = 3496;
    m_sMsgName = "M_StarRangeCancelPayoff";
  }
  public override void Load(CMsg p_pMsg) {
    if(p_pMsg == null) { return; }
 CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    ObservableCollection<CMsg> arrMsg = null; 
    sStarUnderType = p_pMsg.GetStrVal(449);
    arrMsg = p_pMsg.GetMsgArr(4313);
    // A null array from tag 4313 leaves the list as it was, which may be null or hold entries from
    // an earlier Load.
    if(arrMsg != null) {
      if(maZalravikStarCancelPayoff == null)
        maZalravikStarCancelPayoff = new ObservableCollection<M_ZalravikStarCancel>();
      // Clearing before adding makes a reload replace the entries instead of appending to them.
      // For example, loading three entries and then two leaves exactly two.
      maZalravikStarCancelPayoff.Clear();
      foreach(CMsg pMsg in arrMsg) {
        M_ZalravikStarCancel pM_ZalravikStarCancel = new M_ZalravikStarCancel();
        pM_ZalravikStarCancel.Load(pMsg);
        maZalravikStarCancelPayoff.Add(pM_ZalravikStarCancel);
      }
    }
    // A fresh M_RngPff is created even when tag 4471 holds nothing, so after loading a non-null
    // message ToMsg always writes this tag.
    mRngPff=new M_RngPff();
    mRngPff.Load(p_pMsg.GetMsgVal(4471));
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    pMsg.SetValue(449, sStarUnderType);
    if(maZalravikStarCancelPayoff != null) {
      foreach(M_ZalravikStarCancel _it in maZalravikStarCancelPayoff) {
        // Each element is written under tag 4313 in list order, matching how Load reads them back.
        pMsg.SetValue(4313, _it.ToMsg());
      }
    }
    if(mRngPff != null) {
      pMsg.SetValue(4471, mRngPff.ToMsg()); // 4471
    }

    return pMsg;
  }
  public override String ToString() {
    StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(sb, "sStarUnderType", sStarUnderType);
    if(maZalravikStarCancelPayoff != null) {
      sb.Append("maZalravikStarCancelPayoff:[\n");
      for(int i = 0; i < maZalravikStarCancelPayoff.Count; i++) {
         // Rows appear as "row[0] ", "row[1] " and so on, each followed by the element's own text.
         sb.Append(string.Format("row[{0}] ", i) + maZalravikStarCancelPayoff[i]);
      }
      sb.Append("]\n");
    }
    DumpTag(sb, "mRngPff", mRngPff);
    DumpEnd(sb);
    return sb.ToString();
  }
}// class M_StarRangeCancelPayoff


} // namespace talvelio
