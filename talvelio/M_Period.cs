/*
 * Converts message 3404 to and from a period given by two date values, end date under tag 205 and
 * start date under tag 451. Load, ToMsg and ToString all use the same end-then-start order.
 */
using System;
using System.Text;
namespace talvelio {
////////////////////////////////////////////////////////////////////////////////
/**
 * 判定期間
 */
public class M_Period : CMsgBase {

  public String nEndDate = null; // 205, *1
  public String nStartDate = null; // 451, *1
  /** constructors */
  public M_Period() { 
    m_iMsgNum = 3404;
    m_sMsgName = "M_Period";
  }
  public override void Load(CMsg p_pMsg) {
    if(p_pMsg == null) { return; }
 CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    // Dates are read through GetDateVal but kept as strings, and ToMsg passes those strings back
    // to SetValue unchanged.
    nEndDate = p_pMsg.GetDateVal(205);
    nStartDate = p_pMsg.GetDateVal(451);
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    pMsg.SetValue(205, nEndDate);
    pMsg.SetValue(451, nStartDate);

    return pMsg;
  }
  public override String ToString() {
    StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(sb, "nEndDate", nEndDate);
    DumpTag(sb, "nStartDate", nStartDate);
    DumpEnd(sb);
    return sb.ToString();
  }
}// class M_Period


} // namespace talvelio
