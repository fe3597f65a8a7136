/*
 * Bundles six component models and moves them to and from a CMsg, each under a fixed integer tag.
 * Load verifies the message number and then rebuilds all six fields. ToMsg writes back whichever
 * fields are non-null, and ToString dumps them. Apart from its message number, it differs from the
 * multi-range variant only in reading the accrual from tag 4685 instead of 4665.
 */
using talvelio;
using System.Text;

namespace talvelio {
/// IR金利スワップ（シングル・レインジ・アキュムレータ・ターゲット・リデンプション・HW法・モンテカルロ法）
/// Required models:
///       4599: M_IrEffSensMcParam
///       4658: M_IrHwMcParam
///       4675: M_IrNotionalInfo
///       4685: M_IrSingleAccrFixed
///       4693: M_IrTargetRedemption
///       4700: M_IrVanillaB
public class M_IrSwapSglRAccrTrHwMc : CMsgBase {
  /// デフォルト値設定付きのコンストラクタにより、デフォルト値付きの構造体を構築可能です。
  public M_IrSwapSglRAccrTrHwMc() {
    // Message number checked by Load and written by ToMsg.
    m_iMsgNum = 4000;
    m_sMsgName = "M_IrSwapSglRAccrTrHwMc";
  }
  public override void Load(CMsg p_pMsg) {
    // A null message is ignored, leaving any earlier or default field values in place.
    if (p_pMsg == null) {
      return;
    }
    // Checked before the fields are touched.
    CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    mIrEffSensMcParam = new M_IrEffSensMcParam();
    mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
    mIrHwMcParam = new M_IrHwMcParam();
    mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
    mIrNotionalInfo = new M_IrNotionalInfo();
    mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    // Tag 4685 supplies the single-range accrual. The other five tags are shared with the
    // multi-range type.
    mIrSingleAccrFixed = new M_IrSingleAccrFixed();
    mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
    mIrTargetRedemption = new M_IrTargetRedemption();
    mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
    mIrVanillaB = new M_IrVanillaB();
    mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
  }
  public override CMsg ToMsg() {
    // Each call creates a new message and adds one tagged value per non-null field. A fully loaded
    // object gives six values.
    CMsg ret = new CMsg(m_iMsgNum);
    if (mIrEffSensMcParam != null) {
      ret.SetValue(4599, mIrEffSensMcParam.ToMsg());
    }
    if (mIrHwMcParam != null) {
      ret.SetValue(4658, mIrHwMcParam.ToMsg());
    }
    if (mIrNotionalInfo != null) {
      ret.SetValue(4675, mIrNotionalInfo.ToMsg());
    }
    if (mIrSingleAccrFixed != null) {
      ret.SetValue(4685, mIrSingleAccrFixed.ToMsg());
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
    // Fields are dumped by name in declaration order, null ones included.
    StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
    DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
    DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
    DumpTag(buf, "mIrSingleAccrFixed", mIrSingleAccrFixed);
    DumpTag(buf, "mIrTargetRedemption", mIrTargetRedemption);
    DumpTag(buf, "mIrVanillaB", mIrVanillaB);
    DumpEnd(buf);
    return buf.ToString();
  }
  public M_IrEffSensMcParam mIrEffSensMcParam;
  public M_IrHwMcParam mIrHwMcParam;
  public M_IrNotionalInfo mIrNotionalInfo;
  public M_IrSingleAccrFixed mIrSingleAccrFixed;
  public M_IrTargetRedemption mIrTargetRedemption;
  public M_IrVanillaB mIrVanillaB;
}
}
