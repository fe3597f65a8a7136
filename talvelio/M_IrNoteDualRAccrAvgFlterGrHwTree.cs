/*
 * Holds five component models and converts them to and from a CMsg, with each component under its
 * own integer tag. Load reads every tag from an incoming message, ToMsg writes the non-null
 * components back under the same tags, and ToString dumps them in field order. A tag changed in
 * one method but not the other breaks the round trip.
 */
using talvelio;
using System.Text;

namespace talvelio {
/// IR仕組債（デュアル・レインジ・アキュムレータ・アベレージ方式・トリガー式・HW法・格子法）
/// Required models:
///       4600: M_IrEffSensTreeParam
///       4632: M_IrDualAccrAvg
///       4661: M_IrHwTreeParam
///       4675: M_IrNotionalInfo
///       4696: M_IrTriggerRedemption
public class M_IrNoteDualRAccrAvgFlterGrHwTree : CMsgBase {
  /// デフォルト値設定付きのコンストラクタにより、デフォルト値付きの構造体を構築可能です。
  public M_IrNoteDualRAccrAvgFlterGrHwTree() {
    // Given to CheckMsgNum in Load and used as the number of every CMsg that ToMsg builds.
    m_iMsgNum = 3867;
    m_sMsgName = "M_IrNoteDualRAccrAvgFlterGrHwTree";
  }
  public override void Load(CMsg p_pMsg) {
    // A null message leaves all fields unchanged, so a fresh instance keeps all five null.
    if (p_pMsg == null) {
      return;
    }
    // Runs before any field is touched, comparing this type's number with the one the message
    // reports.
    CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    // Each field gets a new instance and is then loaded from its tag, so earlier references are
    // dropped.
    mIrEffSensTreeParam = new M_IrEffSensTreeParam();
    mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
    mIrDualAccrAvg = new M_IrDualAccrAvg();
    mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632));
    mIrHwTreeParam = new M_IrHwTreeParam();
    mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
    mIrNotionalInfo = new M_IrNotionalInfo();
    mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    mIrTriggerRedemption = new M_IrTriggerRedemption();
    mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
  }
  public override CMsg ToMsg() {
    CMsg ret = new CMsg(m_iMsgNum);
    // Null components are skipped, so a freshly constructed object yields a message numbered 3867
    // with no values.
    if (mIrEffSensTreeParam != null) {
      ret.SetValue(4600, mIrEffSensTreeParam.ToMsg());
    }
    if (mIrDualAccrAvg != null) {
      ret.SetValue(4632, mIrDualAccrAvg.ToMsg());
    }
    if (mIrHwTreeParam != null) {
      ret.SetValue(4661, mIrHwTreeParam.ToMsg());
    }
    if (mIrNotionalInfo != null) {
      ret.SetValue(4675, mIrNotionalInfo.ToMsg());
    }
    if (mIrTriggerRedemption != null) {
      ret.SetValue(4696, mIrTriggerRedemption.ToMsg());
    }
    return ret;
  }
  public override string ToString() {
    StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
    DumpTag(buf, "mIrDualAccrAvg", mIrDualAccrAvg);
    DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
    DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
    DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
    DumpEnd(buf);
    return buf.ToString();
  }
  public M_IrEffSensTreeParam mIrEffSensTreeParam;
  public M_IrDualAccrAvg mIrDualAccrAvg;
  public M_IrHwTreeParam mIrHwTreeParam;
  public M_IrNotionalInfo mIrNotionalInfo;
  public M_IrTriggerRedemption mIrTriggerRedemption;
}
}
