/*
 * Converts message 3448 to and from one barrier-type string plus two nested messages, M_SglBarr
 * under 4449 and M_OptBin under 4495. Load checks the number and then reads the fields. ToMsg and
 * ToString walk the same fields in the same order.
 */
using System;
using System.Text;
namespace talvelio {
////////////////////////////////////////////////////////////////////////////////
/**
 * OptBin Barr(デジタルつき単一変数オプションの近似・補正）
 */
public class M_OptBinBarr : CMsgBase {

  public String sSglBarrType = null; // 4429, *1
  public M_SglBarr mSglBarr = null; // 4449, *1
  public M_OptBin mOptBin = null; // 4495, *1
  /** constructors */
  public M_OptBinBarr() { 
    m_iMsgNum = 3448;
    m_sMsgName = "M_OptBinBarr";
  }
  public override void Load(CMsg p_pMsg) {
    if(p_pMsg == null) { return; }
 CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    sSglBarrType = p_pMsg.GetStrVal(4429);
    // Both nested objects are rebuilt on every Load, so a later ToMsg re-emits both tags.
    mSglBarr=new M_SglBarr();
    mSglBarr.Load(p_pMsg.GetMsgVal(4449));
    mOptBin=new M_OptBin();
    mOptBin.Load(p_pMsg.GetMsgVal(4495));
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    // The string is written even when it is null. Only the nested messages are skipped when null.
    pMsg.SetValue(4429, sSglBarrType);
    if(mSglBarr != null) {
      pMsg.SetValue(4449, mSglBarr.ToMsg()); // 4449
    }
    if(mOptBin != null) {
      pMsg.SetValue(4495, mOptBin.ToMsg()); // 4495
    }

    return pMsg;
  }
  public override String ToString() {
    StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(sb, "sSglBarrType", sSglBarrType);
    DumpTag(sb, "mSglBarr", mSglBarr);
    DumpTag(sb, "mOptBin", mOptBin);
    DumpEnd(sb);
    return sb.ToString();
  }
}// class M_OptBinBarr


} // namespace talvelio
