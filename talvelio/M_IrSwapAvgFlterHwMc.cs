/*
 * Holds five component models and converts them to and from a CMsg whose values are keyed by
 * integer tags. Load refills every field from a message after the number check, ToMsg writes each
 * non-null field back under its tag, and ToString prints them. The same tags appear in both
 * directions, which keeps a round trip lossless.
 */
using talvelio;
using System.Text;

namespace talvelio {
/// IR金利スワップ（アベレージ方式・HW法・モンテカルロ法）
/// Required models:
///       4599: M_IrEffSensMcParam
///       4617: M_IrAvg
///       4658: M_IrHwMcParam
///       4675: M_IrNotionalInfo
///       4700: M_IrVanillaB
public class M_IrSwapAvgFlterHwMc : CMsgBase {
  /// デフォルト値設定付きのコンストラクタにより、デフォルト値付きの構造体を構築可能です。
  public M_IrSwapAvgFlterHwMc() {
    // Checked against incoming messages and written into every message that ToMsg returns.
    m_iMsgNum = 3913;
    m_sMsgName = "M_IrSwapAvgFlterHwMc";
  }
  public override void Load(CMsg p_pMsg) {
    // Null input is a no-op, so fields keep their current values.
    if (p_pMsg == null) {
      return;
    }
    CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    // Every field is overwritten with a fresh instance, even one that was already set.
    mIrEffSensMcParam = new M_IrEffSensMcParam();
    mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
    mIrAvg = new M_IrAvg();
    mIrAvg.Load(p_pMsg.GetMsgVal(4617));
    mIrHwMcParam = new M_IrHwMcParam();
    mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
    mIrNotionalInfo = new M_IrNotionalInfo();
    mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    mIrVanillaB = new M_IrVanillaB();
    mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
  }
  public override CMsg ToMsg() {
    // A default-constructed object has all fields null, so its message carries number 3913 and
    // nothing else.
    CMsg ret = new CMsg(m_iMsgNum);
    if (mIrEffSensMcParam != null) {
      ret.SetValue(4599, mIrEffSensMcParam.ToMsg());
    }
    if (mIrAvg != null) {
      ret.SetValue(4617, mIrAvg.ToMsg());
    }
    if (mIrHwMcParam != null) {
      ret.SetValue(4658, mIrHwMcParam.ToMsg());
    }
    if (mIrNotionalInfo != null) {
      ret.SetValue(4675, mIrNotionalInfo.ToMsg());
    }
    if (mIrVanillaB != null) {
      ret.SetValue(4700, mIrVanillaB.ToMsg());
    }
    return ret;
  }
  public override string ToString() {
    // Output lists the fields in declaration order between the begin and end markers.
    StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
    DumpTag(buf, "mIrAvg", mIrAvg);
    DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
    DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
    DumpTag(buf, "mIrVanillaB", mIrVanillaB);
    DumpEnd(buf);
    return buf.ToString();
  }
  public M_IrEffSensMcParam mIrEffSensMcParam;
  public M_IrAvg mIrAvg;
  public M_IrHwMcParam mIrHwMcParam;
  public M_IrNotionalInfo mIrNotionalInfo;
  public M_IrVanillaB mIrVanillaB;
}
}
