/*
 * Groups six component models under one message number and translates them to and from a tagged
 * CMsg. Load validates the number and then rebuilds all six fields from their tags. ToMsg copies
 * the non-null fields back under the same tags, and ToString dumps them by name. Tree parameters
 * come from 4600 and 4661, and early termination data comes from 4696.
 */
using talvelio;
using System.Text;

namespace talvelio {
/// IR金利スワップ（マルチ・レインジ・アキュムレータ・トリガー式・HW法・格子法）
/// Required models:
///       4600: M_IrEffSensTreeParam
///       4661: M_IrHwTreeParam
///       4665: M_IrMultiAccrFixed
///       4675: M_IrNotionalInfo
///       4696: M_IrTriggerRedemption
///       4700: M_IrVanillaB
public class M_IrSwapMultiRAccrGrHwTree : CMsgBase {
  /// デフォルト値設定付きのコンストラクタにより、デフォルト値付きの構造体を構築可能です。
  public M_IrSwapMultiRAccrGrHwTree() {
    // Every message this type reads or writes is expected to carry this number.
    m_iMsgNum = 3986;
    m_sMsgName = "M_IrSwapMultiRAccrGrHwTree";
  }
  public override void Load(CMsg p_pMsg) {
    // Returning on null keeps prior state. A new object passed null therefore stays with all six
    // fields null.
    if (p_pMsg == null) {
      return;
    }
    // Runs before any component is created, so the check sees the message as it was passed in.
    CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    // Each of the six fields gets a new instance loaded from its own tag. Nothing is kept from
    // earlier calls.
    mIrEffSensTreeParam = new M_IrEffSensTreeParam();
    mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
    mIrHwTreeParam = new M_IrHwTreeParam();
    mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
    mIrMultiAccrFixed = new M_IrMultiAccrFixed();
    mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));
    mIrNotionalInfo = new M_IrNotionalInfo();
    mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    mIrTriggerRedemption = new M_IrTriggerRedemption();
    mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
    mIrVanillaB = new M_IrVanillaB();
    mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
  }
  public override CMsg ToMsg() {
    // Each non-null field contributes one value. If only the notional field is set, the result
    // holds a single value under 4675.
    CMsg ret = new CMsg(m_iMsgNum);
    if (mIrEffSensTreeParam != null) {
      ret.SetValue(4600, mIrEffSensTreeParam.ToMsg());
    }
    if (mIrHwTreeParam != null) {
      ret.SetValue(4661, mIrHwTreeParam.ToMsg());
    }
    if (mIrMultiAccrFixed != null) {
      ret.SetValue(4665, mIrMultiAccrFixed.ToMsg());
    }
    if (mIrNotionalInfo != null) {
      ret.SetValue(4675, mIrNotionalInfo.ToMsg());
    }
    if (mIrTriggerRedemption != null) {
      ret.SetValue(4696, mIrTriggerRedemption.ToMsg());
    }
    if (mIrVanillaB != null) {
      ret.SetValue(4700, mIrVanillaB.ToMsg());
    }
    return ret;
  }
  public override string ToString() {
    // All six fields go into the dump, in the same order as they are declared.
    StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
    DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
    DumpTag(buf, "mIrMultiAccrFixed", mIrMultiAccrFixed);
    DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
    DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
    DumpTag(buf, "mIrVanillaB", mIrVanillaB);
    DumpEnd(buf);
    return buf.ToString();
  }
  public M_IrEffSensTreeParam mIrEffSensTreeParam;
  public M_IrHwTreeParam mIrHwTreeParam;
  public M_IrMultiAccrFixed mIrMultiAccrFixed;
  public M_IrNotionalInfo mIrNotionalInfo;
  public M_IrTriggerRedemption mIrTriggerRedemption;
  public M_IrVanillaB mIrVanillaB;
}
}
