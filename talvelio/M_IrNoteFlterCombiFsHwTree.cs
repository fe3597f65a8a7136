/*
 * Groups five component models under one message number and converts them to and from a tagged
 * CMsg. Load rebuilds every field from its tag in the incoming message. ToMsg emits each field
 * that is non-null, and ToString dumps all five by name. Unlike the types built on trigger
 * redemption, this one reads tags 4648 and 4650 and reads nothing from 4696.
 */
using talvelio;
using System.Text;

namespace talvelio {
/// IR仕組債（フローター・コンビネーション・フリップ・スイッチング方式・HW法・格子法）
/// Required models:
///       4600: M_IrEffSensTreeParam
///       4648: M_IrFlipSwitching
///       4650: M_IrFloaterCombi
///       4661: M_IrHwTreeParam
///       4675: M_IrNotionalInfo
public class M_IrNoteFlterCombiFsHwTree : CMsgBase {
  /// デフォルト値設定付きのコンストラクタにより、デフォルト値付きの構造体を構築可能です。
  public M_IrNoteFlterCombiFsHwTree() {
    // Both the number check in Load and every message that ToMsg creates use this value.
    m_iMsgNum = 3875;
    m_sMsgName = "M_IrNoteFlterCombiFsHwTree";
  }
  public override void Load(CMsg p_pMsg) {
    // A null argument is ignored. The object keeps whatever it held before, including nulls from
    // construction.
    if (p_pMsg == null) {
      return;
    }
    // Compares the expected number with the message's own number before any component is read.
    CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    // Each component is recreated from scratch, so Load replaces state and does not merge into it.
    mIrEffSensTreeParam = new M_IrEffSensTreeParam();
    mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
    mIrFlipSwitching = new M_IrFlipSwitching();
    mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
    mIrFloaterCombi = new M_IrFloaterCombi();
    mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
    mIrHwTreeParam = new M_IrHwTreeParam();
    mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
    mIrNotionalInfo = new M_IrNotionalInfo();
    mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
  }
  public override CMsg ToMsg() {
    // A new message is built on every call, so changes made to it afterwards do not touch this
    // object.
    CMsg ret = new CMsg(m_iMsgNum);
    // Fields set to null by a caller are left out of the message instead of being written as
    // empty.
    if (mIrEffSensTreeParam != null) {
      ret.SetValue(4600, mIrEffSensTreeParam.ToMsg());
    }
    if (mIrFlipSwitching != null) {
      ret.SetValue(4648, mIrFlipSwitching.ToMsg());
    }
    if (mIrFloaterCombi != null) {
      ret.SetValue(4650, mIrFloaterCombi.ToMsg());
    }
    if (mIrHwTreeParam != null) {
      ret.SetValue(4661, mIrHwTreeParam.ToMsg());
    }
    if (mIrNotionalInfo != null) {
      ret.SetValue(4675, mIrNotionalInfo.ToMsg());
    }
    return ret;
  }
  public override string ToString() {
    StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
    DumpTag(buf, "mIrFlipSwitching", mIrFlipSwitching);
    DumpTag(buf, "mIrFloaterCombi", mIrFloaterCombi);
    DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
    DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
    DumpEnd(buf);
    return buf.ToString();
  }
  public M_IrEffSensTreeParam mIrEffSensTreeParam;
  public M_IrFlipSwitching mIrFlipSwitching;
  public M_IrFloaterCombi mIrFloaterCombi;
  public M_IrHwTreeParam mIrHwTreeParam;
  public M_IrNotionalInfo mIrNotionalInfo;
}
}
