/*
 * Carries five component models and maps each one to a fixed integer tag inside a CMsg. Load fills
 * every field from the message's tags, and ToMsg builds a new message from whichever fields are
 * non-null. ToString writes the same five fields, in declaration order, between DumpBegin and
 * DumpEnd. The tag numbers in Load and ToMsg have to agree for a message to survive a load and
 * rebuild.
 */
using talvelio;
using System.Text;

namespace talvelio {
// IR仕組債（デュアル・レインジ・アキュムレータ・フローター方式・トリガー式・HW法・格子法）
// Required models:
//       4600: M_IrEffSensTreeParam
//       4638: M_IrDualAccrFloater
//       4661: M_IrHwTreeParam
//       4675: M_IrNotionalInfo
//       4696: M_IrTriggerRedemption
public class M_IrNoteDualRAccrFlterGrHwTree : CMsgBase {
  // デフォルト値設定付きのコンストラクタにより、デフォルト値付きの構造体を構築可能です。
  public M_IrNoteDualRAccrFlterGrHwTree() {
    // Identifies this message type. Load checks incoming messages against it, and ToMsg stamps it
    // on output.
    m_iMsgNum = 3860;
    m_sMsgName = "M_IrNoteDualRAccrFlterGrHwTree";
  }
  public override void Load(CMsg p_pMsg) {
    // When the input is null, Load exits before the number check, and existing field values stay
    // in place.
    if (p_pMsg == null) {
      return;
    }
    // The number check comes first, so the field rebuilding below only starts once it has
    // returned.
    CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
    mIrEffSensTreeParam = new M_IrEffSensTreeParam();
    mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
    // Tag 4638 feeds the one component that this type does not share with the averaging variant.
    mIrDualAccrFloater = new M_IrDualAccrFloater();
    mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));
    mIrHwTreeParam = new M_IrHwTreeParam();
    mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
    mIrNotionalInfo = new M_IrNotionalInfo();
    mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
    mIrTriggerRedemption = new M_IrTriggerRedemption();
    mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
  }
  public override CMsg ToMsg() {
    // The output starts with only the message number, and each non-null field adds one tagged
    // value.
    CMsg ret = new CMsg(m_iMsgNum);
    if (mIrEffSensTreeParam != null) {
      ret.SetValue(4600, mIrEffSensTreeParam.ToMsg());
    }
    if (mIrDualAccrFloater != null) {
      ret.SetValue(4638, mIrDualAccrFloater.ToMsg());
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
    // Null fields are passed to DumpTag the same way as loaded ones.
    StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);
    DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
    DumpTag(buf, "mIrDualAccrFloater", mIrDualAccrFloater);
    DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
    DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
    DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
    DumpEnd(buf);
    return buf.ToString();
  }
  public M_IrEffSensTreeParam mIrEffSensTreeParam;
  public M_IrDualAccrFloater mIrDualAccrFloater;
  public M_IrHwTreeParam mIrHwTreeParam;
  public M_IrNotionalInfo mIrNotionalInfo;
  public M_IrTriggerRedemption mIrTriggerRedemption;
}
}
