/*
 * Converts message 1870 to and from five nullable doubles, a nested M_Range under tag 988 and a
 * string under tag 989. Load checks the message number and then reads the tags in ascending order.
 * ToMsg and ToString follow that same order.
 */
using System;
using System.Text;
namespace talvelio {
////////////////////////////////////////////////////////////////////////////////
/**
 * スター固定観察回数表示用
 */
public class M_ZalravikDispFixingPerf : CMsgBase {

  /// <summary>
  /// The doubles start as null and are written back without a null check, so an unset value is sent
  /// as null rather than as zero.
  /// </summary>
  public Nullable<double> dBonus = null; // 146, *?
  public Nullable<double> dGearing = null; // 275, *?
  public Nullable<double> dFixed = null; // 961, *?
  public Nullable<double> dCap = null; // 962, *?
  public Nullable<double> dFloor = null; // 963, *?
  public M_Range mRangeCond = null; // 988, *1
  public String sValueType = null; // 989, *1
  /** constructors */
  public M_ZalravikDispFixingPerf() { 
    m_iMsgNum = 1870;
    m_sMsgName = "M_ZalravikDispFixingPerf";
  }
  public override void Load(CMsg p_pMsg) {
    if(p_pMsg == null) { return; }
 CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    dBonus = p_pMsg.GetDblVal(146);
    dGearing = p_pMsg.GetDblVal(275);
    dFixed = p_pMsg.GetDblVal(961);
    dCap = p_pMsg.GetDblVal(962);
    dFloor = p_pMsg.GetDblVal(963);
    // The field name mRangeCond does not match its type name. It always gets a fresh M_Range on
    // Load and is written back only when non-null.
    mRangeCond=new M_Range();
    mRangeCond.Load(p_pMsg.GetMsgVal(988));
    sValueType = p_pMsg.GetStrVal(989);
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    pMsg.SetValue(146, dBonus);
    pMsg.SetValue(275, dGearing);
    pMsg.SetValue(961, dFixed);
    pMsg.SetValue(962, dCap);
    pMsg.SetValue(963, dFloor);
    if(mRangeCond != null) {
      pMsg.SetValue(988, mRangeCond.ToMsg()); // 988
    }
    // The string under tag 989 follows the nested range under 988, keeping the ascending tag order
    // used in Load.
    pMsg.SetValue(989, sValueType);

    return pMsg;
  }
  public override String ToString() {
    StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(sb, "dBonus", dBonus);
    DumpTag(sb, "dGearing", dGearing);
    DumpTag(sb, "dFixed", dFixed);
    DumpTag(sb, "dCap", dCap);
    DumpTag(sb, "dFloor", dFloor);
    DumpTag(sb, "mRangeCond", mRangeCond);
    DumpTag(sb, "sValueType", sValueType);
    DumpEnd(sb);
    return sb.ToString();
  }
}// class M_ZalravikDispFixingPerf


} // namespace talvelio
