/*
 * Converts message 3514, a container of nested inputs, to and from typed fields. It holds four
 * single sub-messages, three repeated lists, then instrument info, a discount curve and a payoff
 * message. Load checks the message number and then reads every tag in ascending order. ToMsg
 * writes them back in that same order, and ToString dumps them with indexed rows for the lists.
 * Single sub-messages are always rebuilt on Load, while each list is only replaced when its tag
 * yields an array.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
namespace talvelio {
////////////////////////////////////////////////////////////////////////////////
/**
 * StarAutoBarrCancel payoff
 */
public class M_StarAutoBarrCancel : CMsgBase {

  public M_MonDataStar mMonDataStar = null; // 4442, *1
  public M_StarSched mStarSched = null; // 4446, *1
  public M_McParam mMcParam = null; // 4529, *1
  public M_SensitivityB mSensitivityB = null; // 4532, *1
  public ObservableCollection<M_UnderSpecB> maUnderSpecB = null; // 4533, *n
  public ObservableCollection<M_UnderData> maUnderData = null; // 4534, *n
  public M_InstInfo mInstInfo = null; // 4535, *1
  public ObservableCollection<M_RateCrvB> maRisklessCrv = null; // 4536, *n
  public M_RateCrvB mDcntCrv = null; // 4537, *1
  public M_StarAutoBarrCancelPayoff mStarAutoBarrCancelPayoff = null; // 4549, *1
  /** constructors */
  public M_StarAutoBarrCancel() { 
    m_iMsgNum = 3514;
    m_sMsgName = "M_StarAutoBarrCancel";
  }
  public override void Load(CMsg p_pMsg) {
    if(p_pMsg == null) { return; }
 CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    // This one local holds each array in turn, so every block tests it right after its own
    // GetMsgArr call.
    ObservableCollection<CMsg> arrMsg = null; 
    // Each single sub-message gets a new instance on every Load, so after loading a non-null
    // message none of these fields is null.
    mMonDataStar=new M_MonDataStar();
    mMonDataStar.Load(p_pMsg.GetMsgVal(4442));
    mStarSched=new M_StarSched();
    mStarSched.Load(p_pMsg.GetMsgVal(4446));
    mMcParam=new M_McParam();
    mMcParam.Load(p_pMsg.GetMsgVal(4529));
    mSensitivityB=new M_SensitivityB();
    mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
    arrMsg = p_pMsg.GetMsgArr(4533);
    // A null result leaves maUnderSpecB as it was. A non-null result clears it before refilling,
    // so entries from an earlier Load do not pile up.
    if(arrMsg != null) {
      if(maUnderSpecB == null)
        maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
      maUnderSpecB.Clear();
      foreach(CMsg pMsg in arrMsg) {
        M_UnderSpecB pM_UnderSpecB = new M_UnderSpecB();
        pM_UnderSpecB.Load(pMsg);
        maUnderSpecB.Add(pM_UnderSpecB);
      }
    }
    // The same reuse-or-keep rule applies to maUnderData.
    arrMsg = p_pMsg.GetMsgArr(4534);
    if(arrMsg != null) {
      if(maUnderData == null)
        maUnderData = new ObservableCollection<M_UnderData>();
      maUnderData.Clear();
      foreach(CMsg pMsg in arrMsg) {
        M_UnderData pM_UnderData = new M_UnderData();
        pM_UnderData.Load(pMsg);
        maUnderData.Add(pM_UnderData);
      }
    }
    mInstInfo=new M_InstInfo();
    mInstInfo.Load(p_pMsg.GetMsgVal(4535));
    arrMsg = p_pMsg.GetMsgArr(4536);
    // Tag 4536 is a list of M_RateCrvB, while the single M_RateCrvB below comes from tag 4537. The
    // two tags must not be swapped.
    if(arrMsg != null) {
      if(maRisklessCrv == null)
        maRisklessCrv = new ObservableCollection<M_RateCrvB>();
      maRisklessCrv.Clear();
      foreach(CMsg pMsg in arrMsg) {
        M_RateCrvB pM_RateCrvB = new M_RateCrvB();
        pM_RateCrvB.Load(pMsg);
        maRisklessCrv.Add(pM_RateCrvB);
      }
    }
    mDcntCrv=new M_RateCrvB();
    mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
    // The payoff message is read last, matching its position at the end of ToMsg.
    mStarAutoBarrCancelPayoff=new M_StarAutoBarrCancelPayoff();
    mStarAutoBarrCancelPayoff.Load(p_pMsg.GetMsgVal(4549));
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    // Null single fields are skipped, so a never-loaded instance yields a message that holds only
    // its number.
    if(mMonDataStar != null) {
      pMsg.SetValue(4442, mMonDataStar.ToMsg()); // 4442
    }
    if(mStarSched != null) {
      pMsg.SetValue(4446, mStarSched.ToMsg()); // 4446
    }
    if(mMcParam != null) {
      pMsg.SetValue(4529, mMcParam.ToMsg()); // 4529
    }
    if(mSensitivityB != null) {
      pMsg.SetValue(4532, mSensitivityB.ToMsg()); // 4532
    }
    if(maUnderSpecB != null) {
      foreach(M_UnderSpecB _it in maUnderSpecB) {
        pMsg.SetValue(4533, _it.ToMsg());
      }
    }
    if(maUnderData != null) {
      foreach(M_UnderData _it in maUnderData) {
        pMsg.SetValue(4534, _it.ToMsg());
      }
    }
    if(mInstInfo != null) {
      pMsg.SetValue(4535, mInstInfo.ToMsg()); // 4535
    }
    // Each curve is written as a separate entry under tag 4536, in list order. An empty list
    // writes nothing.
    if(maRisklessCrv != null) {
      foreach(M_RateCrvB _it in maRisklessCrv) {
        pMsg.SetValue(4536, _it.ToMsg());
      }
    }
    if(mDcntCrv != null) {
      pMsg.SetValue(4537, mDcntCrv.ToMsg()); // 4537
    }
    if(mStarAutoBarrCancelPayoff != null) {
      pMsg.SetValue(4549, mStarAutoBarrCancelPayoff.ToMsg()); // 4549
    }

    return pMsg;
  }
  public override String ToString() {
    StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
    // Fields are dumped in the same order as in Load and ToMsg, so the text lines up with the
    // message layout.
    DumpTag(sb, "mMonDataStar", mMonDataStar);
    DumpTag(sb, "mStarSched", mStarSched);
    DumpTag(sb, "mMcParam", mMcParam);
    DumpTag(sb, "mSensitivityB", mSensitivityB);
    if(maUnderSpecB != null) {
      sb.Append("maUnderSpecB:[\n");
      for(int i = 0; i < maUnderSpecB.Count; i++) {
         sb.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i]);
      }
      sb.Append("]\n");
    }
    if(maUnderData != null) {
      sb.Append("maUnderData:[\n");
      for(int i = 0; i < maUnderData.Count; i++) {
         sb.Append(string.Format("row[{0}] ", i) + maUnderData[i]);
      }
      sb.Append("]\n");
    }
    DumpTag(sb, "mInstInfo", mInstInfo);
    if(maRisklessCrv != null) {
      sb.Append("maRisklessCrv:[\n");
      for(int i = 0; i < maRisklessCrv.Count; i++) {
         sb.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i]);
      }
      sb.Append("]\n");
    }
    DumpTag(sb, "mDcntCrv", mDcntCrv);
    DumpTag(sb, "mStarAutoBarrCancelPayoff", mStarAutoBarrCancelPayoff);
    DumpEnd(sb);
    return sb.ToString();
  }
}// class M_StarAutoBarrCancel


} // namespace talvelio
