/*
 * Converts message 3482 to and from a payoff made of two parallel groups: a base group and a group
 * prefixed with "Swit". Each group has a list of M_ChancePayoff and an M_RngPff, and the second
 * group adds an M_SglBarrB barrier. Load checks the number and then reads the tags in ascending
 * order. ToMsg writes them back in the same order, and ToString dumps the lists row by row.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
namespace talvelio {
////////////////////////////////////////////////////////////////////////////////
/**
 * StarAutoRangeSwitPayoff
 */
public class M_StarAutoRangeSwitPayoff : CMsgBase {

  public String sStarUnderType = null; // 449, *1
  public String sStarSwitPayoffSect = null; // 2677, *1
  public ObservableCollection<M_ChancePayoff> maChancePayoff = null; // 4463, *n
  public M_RngPff mRngPff = null; // 4471, *1
  public M_SglBarrB mSwitBarr = null; // 4478, *1
  /// <summary>
  /// This list uses the same element type as maChancePayoff but comes from tag 4521 instead of
  /// 4463.
  /// </summary>
  public ObservableCollection<M_ChancePayoff> maSwitChancePayoff = null; // 4521, *n
  /// <summary>
  /// This field has the same type as mRngPff but lives under tag 4523 instead of 4471.
  /// </summary>
  public M_RngPff mSwitRngPff = null; // 4523, *1
  /** constructors */
  public M_StarAutoRangeSwitPayoff() { 
    m_iMsgNum = 3482;
    m_sMsgName = "M_StarAutoRangeSwitPayoff";
  }
  public override void Load(CMsg p_pMsg) {
    if(p_pMsg == null) { return; }
 CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    ObservableCollection<CMsg> arrMsg = null; 
    sStarUnderType = p_pMsg.GetStrVal(449);
    sStarSwitPayoffSect = p_pMsg.GetStrVal(2677);
    arrMsg = p_pMsg.GetMsgArr(4463);
    // If tag 4463 yields null, maChancePayoff keeps its previous contents. Otherwise it is cleared
    // and refilled in message order.
    if(arrMsg != null) {
      if(maChancePayoff == null)
        maChancePayoff = new ObservableCollection<M_ChancePayoff>();
      maChancePayoff.Clear();
      foreach(CMsg pMsg in arrMsg) {
        M_ChancePayoff pM_ChancePayoff = new M_ChancePayoff();
        pM_ChancePayoff.Load(pMsg);
        maChancePayoff.Add(pM_ChancePayoff);
      }
    }
    // The range payoff and the barrier are always rebuilt, so they are non-null after loading a
    // non-null message.
    mRngPff=new M_RngPff();
    mRngPff.Load(p_pMsg.GetMsgVal(4471));
    mSwitBarr=new M_SglBarrB();
    mSwitBarr.Load(p_pMsg.GetMsgVal(4478));
    arrMsg = p_pMsg.GetMsgArr(4521);
    // The same keep-or-refill rule applies to the second list, which is independent of the first.
    if(arrMsg != null) {
      if(maSwitChancePayoff == null)
        maSwitChancePayoff = new ObservableCollection<M_ChancePayoff>();
      maSwitChancePayoff.Clear();
      foreach(CMsg pMsg in arrMsg) {
        M_ChancePayoff pM_ChancePayoff = new M_ChancePayoff();
        pM_ChancePayoff.Load(pMsg);
        maSwitChancePayoff.Add(pM_ChancePayoff);
      }
    }
    mSwitRngPff=new M_RngPff();
    mSwitRngPff.Load(p_pMsg.GetMsgVal(4523));
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    // Both strings are written even when null, before any nested message.
    pMsg.SetValue(449, sStarUnderType);
    pMsg.SetValue(2677, sStarSwitPayoffSect);
    if(maChancePayoff != null) {
      foreach(M_ChancePayoff _it in maChancePayoff) {
        pMsg.SetValue(4463, _it.ToMsg());
      }
    }
    if(mRngPff != null) {
      pMsg.SetValue(4471, mRngPff.ToMsg()); // 4471
    }
    if(mSwitBarr != null) {
      pMsg.SetValue(4478, mSwitBarr.ToMsg()); // 4478
    }
    if(maSwitChancePayoff != null) {
      // Each entry is written as its own sub-message under tag 4521, in list order.
      foreach(M_ChancePayoff _it in maSwitChancePayoff) {
        pMsg.SetValue(4521, _it.ToMsg());
      }
    }
    if(mSwitRngPff != null) {
      pMsg.SetValue(4523, mSwitRngPff.ToMsg()); // 4523
    }

    return pMsg;
  }
  public override String ToString() {
    StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(sb, "sStarUnderType", sStarUnderType);
    DumpTag(sb, "sStarSwitPayoffSect", sStarSwitPayoffSect);
    if(maChancePayoff != null) {
      sb.Append("maChancePayoff:[\n");
      for(int i = 0; i < maChancePayoff.Count; i++) {
         sb.Append(string.Format("row[{0}] ", i) + maChancePayoff[i]);
      }
      sb.Append("]\n");
    }
    DumpTag(sb, "mRngPff", mRngPff);
    DumpTag(sb, "mSwitBarr", mSwitBarr);
    if(maSwitChancePayoff != null) {
      sb.Append("maSwitChancePayoff:[\n");
      for(int i = 0; i < maSwitChancePayoff.Count; i++) {
         sb.Append(string.Format("row[{0}] ", i) + maSwitChancePayoff[i]);
      }
      sb.Append("]\n");
    }
    DumpTag(sb, "mSwitRngPff", mSwitRngPff);
    DumpEnd(sb);
    return sb.ToString();
  }
}// class M_StarAutoRangeSwitPayoff


} // namespace talvelio
