/*
 * Converts message 3500 to and from a string under tag 449 and one nested M_DualBarrPff under tag
 * 4528. Load checks the number first. ToMsg and ToString walk the same two fields in order.
 */
using System;
using System.Text;
namespace talvelio {
////////////////////////////////////////////////////////////////////////////////
/**
 * StarDualBarrPayoff payoff
 */
public class M_StarDualBarrPayoff : CMsgBase {

  public String sStarUnderType = null; // 449, *1
  public M_DualBarrPff mDualBarrPff = null; // 4528, *1
  /** constructors */
  public M_StarDualBarrPayoff() { 
    m_iMsgNum = 3500;
    m_sMsgName = "M_StarDualBarrPayoff";
  }
  public override void Load(CMsg p_pMsg) {
    if(p_pMsg == null) { return; }
 CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    sStarUnderType = p_pMsg.GetStrVal(449);
    // The nested payoff is rebuilt on every Load, so after loading a non-null message it is never
    // null.
    mDualBarrPff=new M_DualBarrPff();
    mDualBarrPff.Load(p_pMsg.GetMsgVal(4528));
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    // The string is passed even when null, while the nested message is written only when present.
    pMsg.SetValue(449, sStarUnderType);
    if(mDualBarrPff != null) {
      pMsg.SetValue(4528, mDualBarrPff.ToMsg()); // 4528
    }

    return pMsg;
  }
  public override String ToString() {
    StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(sb, "sStarUnderType", sStarUnderType);
    DumpTag(sb, "mDualBarrPff", mDualBarrPff);
    DumpEnd(sb);
    return sb.ToString();
  }
}// class M_StarDualBarrPayoff


} // namespace talvelio
