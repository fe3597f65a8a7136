/*
 * Holds five component models that are read from, and written to, a CMsg keyed by integer tags.
 * Load checks the message number and then fills every field from its tag. ToMsg reverses this for
 * non-null fields only, and ToString lists the fields for display. Parameters come from tags 4599
 * and 4658, not from the 4600 and 4661 read by the tree-based types.
 */
using talvelio;
using System.Text;

namespace talvelio {
// IR仕組債（ラチェット・コンビネーション・ターゲット・スイッチング方式・HW法・モンテカルロ法）
// Required models:
//       4599: M_IrEffSensMcParam
//       4658: M_IrHwMcParam
//       4675: M_IrNotionalInfo
//       4678: M_IrRatchetCombi
//       4694: M_IrTargetSwitching
public class M_IrNoteRatCombiTsHwMc : CMsgBase {
  // デフォルト値設定付きのコンストラクタにより、デフォルト値付きの構造体を構築可能です。
  public M_IrNoteRatCombiTsHwMc() {
    // Must match the number carried by messages passed to Load, because CheckMsgNum receives both
    // values.
    m_iMsgNum = 3889;
    m_sMsgName = "M_IrNoteRatCombiTsHwMc";
  }
  public override void Load(CMsg p_pMsg) {
    // Null input returns at once, so calling Load with null on a new object leaves all five fields
    // null.
    if (p_pMsg == null) {
      return;
    }
    // Checked first, before any field is assigned.
    CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    // Every component is newly created and then loaded from its own tag. Tags 4599 and 4658 carry
    // the parameter sets.
    mIrEffSensMcParam = new M_IrEffSensMcParam();
    mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
    mIrHwMcParam = new M_IrHwMcParam();
    mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
    mIrNotionalInfo = new M_IrNotionalInfo();
    mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    mIrRatchetCombi = new M_IrRatchetCombi();
    mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));
    mIrTargetSwitching = new M_IrTargetSwitching();
    mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
  }
  public override CMsg ToMsg() {
    // Each non-null field adds one tagged value. Two set fields, for example, give a message with
    // two values under 3889.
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
    if (mIrRatchetCombi != null) {
      ret.SetValue(4678, mIrRatchetCombi.ToMsg());
    }
    if (mIrTargetSwitching != null) {
      ret.SetValue(4694, mIrTargetSwitching.ToMsg());
    }
    return ret;
  }
  public override string ToString() {
    // DumpBegin opens the buffer with the number and name, and DumpEnd closes it after the five
    // tags.
    StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
    DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
    DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
    DumpTag(buf, "mIrRatchetCombi", mIrRatchetCombi);
    DumpTag(buf, "mIrTargetSwitching", mIrTargetSwitching);
    DumpEnd(buf);
    return buf.ToString();
  }
  public M_IrEffSensMcParam mIrEffSensMcParam;
  public M_IrHwMcParam mIrHwMcParam;
  public M_IrNotionalInfo mIrNotionalInfo;
  public M_IrRatchetCombi mIrRatchetCombi;
  public M_IrTargetSwitching mIrTargetSwitching;
}
}
