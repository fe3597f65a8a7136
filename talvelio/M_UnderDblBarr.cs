/*
 * Converts message 3410 to and from a pair of M_BarrElmt sub-messages under tags 930 and 931. Load
 * checks the number and builds both elements. ToMsg and ToString handle them in the same
 * first-then-second order.
 */
using System;
using System.Text;
namespace talvelio {
////////////////////////////////////////////////////////////////////////////////
/**
 * B3&B4 doubleBarr(スター・ハイドラ用2個セットのバリア回数控除条件指定)
 */
public class M_UnderDblBarr : CMsgBase {

  public M_BarrElmt mBarrElmt1 = null; // 930, *1
  public M_BarrElmt mBarrElmt2 = null; // 931, *1
  /** constructors */
  public M_UnderDblBarr() { 
    m_iMsgNum = 3410;
    m_sMsgName = "M_UnderDblBarr";
  }
  public override void Load(CMsg p_pMsg) {
    if(p_pMsg == null) { return; }
 CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    // Both elements are rebuilt on every Load. The first always comes from tag 930 and the second
    // from 931, so the pair order is fixed by tag and not by position.
    mBarrElmt1=new M_BarrElmt();
    mBarrElmt1.Load(p_pMsg.GetMsgVal(930));
    mBarrElmt2=new M_BarrElmt();
    mBarrElmt2.Load(p_pMsg.GetMsgVal(931));
  }
  public override CMsg ToMsg() {
    CMsg pMsg = new CMsg(m_iMsgNum);
    // Each element is written only when non-null, so a null element omits its tag.
    if(mBarrElmt1 != null) {
      pMsg.SetValue(930, mBarrElmt1.ToMsg()); // 930
    }
    if(mBarrElmt2 != null) {
      pMsg.SetValue(931, mBarrElmt2.ToMsg()); // 931
    }

    return pMsg;
  }
  public override String ToString() {
    StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(sb, "mBarrElmt1", mBarrElmt1);
    DumpTag(sb, "mBarrElmt2", mBarrElmt2);
    DumpEnd(sb);
    return sb.ToString();
  }
}// class M_UnderDblBarr


} // namespace talvelio
