/*
 * Converts message 2176 to and from six flat values: two nullable period numbers, a nullable
 * target value and three strings. Load checks the message number and then reads each tag. ToMsg
 * writes every field, null or not, in the same order, and ToString dumps them.
 */
using System;
using System.Text;
namespace talvelio {
////////////////////////////////////////////////////////////////////////////////
/**
 * 目標額償還
 */
public class M_TgtRedmption : CMsgBase {

  /// <summary>
  /// These three numeric fields are nullable and start as null, so an unset value stays distinct
  /// from zero.
  /// </summary>
  public Nullable<int> iEndPeriodNo = null; // 206, *?
  public Nullable<int> iStartPeriodNo = null; // 452, *?
  public Nullable<double> dTgtValue = null; // 475, *?
  public String sItmCondSect = null; // 521, *1
  public String sTgtRedmCond = null; // 967, *1
  public String sTgtRedmPayoffType = null; // 968, *1
  /** constructors */
  public M_TgtRedmption() { 
    m_iMsgNum = 2176;
    m_sMsgName = "M_TgtRedmption";
  }
  public override void Load(CMsg p_pMsg) {
    if(p_pMsg == null) { return; }
 CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    // GetIntVal and GetDblVal results go straight into the nullable fields, so whatever they
    // return for a missing tag is stored as is.
    iEndPeriodNo = p_pMsg.GetIntVal(206);
    iStartPeriodNo = p_pMsg.GetIntVal(452);
    dTgtValue = p_pMsg.GetDblVal(475);
    sItmCondSect = p_pMsg.GetStrVal(521);
    sTgtRedmCond = p_pMsg.GetStrVal(967);
    sTgtRedmPayoffType = p_pMsg.GetStrVal(968);
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    // Unlike nested messages, flat values are written without a null check. Null values are passed
    // to SetValue unchanged.
    pMsg.SetValue(206, iEndPeriodNo);
    pMsg.SetValue(452, iStartPeriodNo);
    pMsg.SetValue(475, dTgtValue);
    pMsg.SetValue(521, sItmCondSect);
    pMsg.SetValue(967, sTgtRedmCond);
    pMsg.SetValue(968, sTgtRedmPayoffType);

    return pMsg;
  }
  public override String ToString() {
    StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(sb, "iEndPeriodNo", iEndPeriodNo);
    DumpTag(sb, "iStartPeriodNo", iStartPeriodNo);
    DumpTag(sb, "dTgtValue", dTgtValue);
    DumpTag(sb, "sItmCondSect", sItmCondSect);
    DumpTag(sb, "sTgtRedmCond", sTgtRedmCond);
    DumpTag(sb, "sTgtRedmPayoffType", sTgtRedmPayoffType);
    DumpEnd(sb);
    return sb.ToString();
  }
}// class M_TgtRedmption


} // namespace talvelio
