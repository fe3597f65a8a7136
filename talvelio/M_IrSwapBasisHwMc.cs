/*
 * Carries five component models, two of them the same type, and maps them to and from a CMsg by
 * integer tag. Load fills every field after the message number is checked, and ToMsg emits the
 * non-null ones. The two M_IrVanilla fields are distinguished only by their tags, 4698 and 4699.
 */
using talvelio;
using System.Text;

namespace talvelio {
// IR金利スワップ（ベーシス・HW法・モンテカルロ法）
// Required models:
//       4599: M_IrEffSensMcParam
//       4658: M_IrHwMcParam
//       4675: M_IrNotionalInfo
//       4698: M_IrVanilla
//       4699: M_IrVanilla
public class M_IrSwapBasisHwMc : CMsgBase {
  // デフォルト値設定付きのコンストラクタにより、デフォルト値付きの構造体を構築可能です。
  public M_IrSwapBasisHwMc() {
    // Passed to CheckMsgNum in Load and given to each CMsg built by ToMsg.
    m_iMsgNum = 3896;
    m_sMsgName = "M_IrSwapBasisHwMc";
  }
  public override void Load(CMsg p_pMsg) {
    // A null message returns early, leaving all fields untouched.
    if (p_pMsg == null) {
      return;
    }
    CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    mIrEffSensMcParam = new M_IrEffSensMcParam();
    mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
    mIrHwMcParam = new M_IrHwMcParam();
    mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
    mIrNotionalInfo = new M_IrNotionalInfo();
    mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    // The first M_IrVanilla is read from 4698 and the second from 4699. Swapping these tags would
    // swap the two fields.
    mIrVanilla = new M_IrVanilla();
    mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
    mIrVanilla2 = new M_IrVanilla();
    mIrVanilla2.Load(p_pMsg.GetMsgVal(4699));
  }
  public override CMsg ToMsg() {
    // Fields are written under the same tags Load reads, and null ones are skipped.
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
    if (mIrVanilla != null) {
      ret.SetValue(4698, mIrVanilla.ToMsg());
    }
    if (mIrVanilla2 != null) {
      ret.SetValue(4699, mIrVanilla2.ToMsg());
    }
    return ret;
  }
  public override string ToString() {
    StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
    DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
    DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
    // The two legs are told apart in the dump only by their field names.
    DumpTag(buf, "mIrVanilla", mIrVanilla);
    DumpTag(buf, "mIrVanilla2", mIrVanilla2);
    DumpEnd(buf);
    return buf.ToString();
  }
  public M_IrEffSensMcParam mIrEffSensMcParam;
  public M_IrHwMcParam mIrHwMcParam;
  public M_IrNotionalInfo mIrNotionalInfo;
  public M_IrVanilla mIrVanilla;
  public M_IrVanilla mIrVanilla2;
}
}
