/*
 * Holds six component models and converts them between fields and a CMsg keyed by integer tags.
 * Load checks the message number, then replaces every field with an instance loaded from its tag.
 * ToMsg writes only non-null fields, and ToString prints all six. The type matches the
 * single-range variant except that tag 4665 holds the multi-range accrual in place of 4685.
 */
using talvelio;
using System.Text;

namespace talvelio {
/// IR金利スワップ（マルチ・レインジ・アキュムレータ・ターゲット・リデンプション・HW法・モンテカルロ法）
/// Required models:
///       4599: M_IrEffSensMcParam
///       4658: M_IrHwMcParam
///       4665: M_IrMultiAccrFixed
///       4675: M_IrNotionalInfo
///       4693: M_IrTargetRedemption
///       4700: M_IrVanillaB
public class M_IrSwapMultiRAccrTrHwMc : CMsgBase {
  /// デフォルト値設定付きのコンストラクタにより、デフォルト値付きの構造体を構築可能です。
  public M_IrSwapMultiRAccrTrHwMc() {
    // Compared with the incoming message's number in Load and used to construct output in ToMsg.
    m_iMsgNum = 3989;
    m_sMsgName = "M_IrSwapMultiRAccrTrHwMc";
  }
  public override void Load(CMsg p_pMsg) {
    // Null input leaves the object as it was, without running the number check.
    if (p_pMsg == null) {
      return;
    }
    // Happens before any component is created, so no field is assigned until this call returns.
    CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    mIrEffSensMcParam = new M_IrEffSensMcParam();
    mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
    mIrHwMcParam = new M_IrHwMcParam();
    mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
    // Tag 4665 carries the accrual component that sets this type apart from its single-range
    // counterpart.
    mIrMultiAccrFixed = new M_IrMultiAccrFixed();
    mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));
    mIrNotionalInfo = new M_IrNotionalInfo();
    mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    mIrTargetRedemption = new M_IrTargetRedemption();
    mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
    mIrVanillaB = new M_IrVanillaB();
    mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
  }
  public override CMsg ToMsg() {
    // The message carries only its number until non-null fields are added, and null ones are
    // omitted.
    CMsg ret = new CMsg(m_iMsgNum);
    if (mIrEffSensMcParam != null) {
      ret.SetValue(4599, mIrEffSensMcParam.ToMsg());
    }
    if (mIrHwMcParam != null) {
      ret.SetValue(4658, mIrHwMcParam.ToMsg());
    }
    if (mIrMultiAccrFixed != null) {
      ret.SetValue(4665, mIrMultiAccrFixed.ToMsg());
    }
    if (mIrNotionalInfo != null) {
      ret.SetValue(4675, mIrNotionalInfo.ToMsg());
    }
    if (mIrTargetRedemption != null) {
      ret.SetValue(4693, mIrTargetRedemption.ToMsg());
    }
    if (mIrVanillaB != null) {
      ret.SetValue(4700, mIrVanillaB.ToMsg());
    }
    return ret;
  }
  public override string ToString() {
    // The fields are listed in declaration order between the begin and end markers.
    StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
    DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
    DumpTag(buf, "mIrMultiAccrFixed", mIrMultiAccrFixed);
    DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
    DumpTag(buf, "mIrTargetRedemption", mIrTargetRedemption);
    DumpTag(buf, "mIrVanillaB", mIrVanillaB);
    DumpEnd(buf);
    return buf.ToString();
  }
  public M_IrEffSensMcParam mIrEffSensMcParam;
  public M_IrHwMcParam mIrHwMcParam;
  public M_IrMultiAccrFixed mIrMultiAccrFixed;
  public M_IrNotionalInfo mIrNotionalInfo;
  public M_IrTargetRedemption mIrTargetRedemption;
  public M_IrVanillaB mIrVanillaB;
}
}
