/*
 * Converts message 4376 between a CMsg and four nested sub-messages: tree settings under 4600 and
 * 4661, notional data under 4675 and the instrument block under 4979. Load replaces each member
 * with a freshly loaded object. ToMsg writes only non-null members, and ToString dumps all four in
 * the same order.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using talvelio;

namespace talvelio {
  public class M_IrCapFloorStratHwTree : CMsgBase {
    public M_IrEffSensTreeParam mIrEffSensTreeParam;
    public M_IrHwTreeParam mIrHwTreeParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrCapFloorStrat mIrCapFloorStrat;
    
    public M_IrCapFloorStratHwTree() {
      m_iMsgNum = 4376;
      m_sMsgName = "M_IrCapFloorStratHwTree";
    }
    
    public override void Load(CMsg p_pMsg) {
      if(p_pMsg == null) return;
      
      // A null message skips this check and leaves all four members as they were.
      CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
      
      // Members are reassigned even if their field is absent. After a Load, ToMsg emits all four
      // numbers.
      mIrEffSensTreeParam = new M_IrEffSensTreeParam();
      mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
      
      mIrHwTreeParam = new M_IrHwTreeParam();
      mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
      
      mIrNotionalInfo = new M_IrNotionalInfo();
      mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
      
      mIrCapFloorStrat = new M_IrCapFloorStrat();
      mIrCapFloorStrat.Load(p_pMsg.GetMsgVal(4979));
    }
    
    public override CMsg ToMsg() {
      CMsg p_cMsg = new CMsg(m_iMsgNum);
      
      // Each member serialises itself; this method only chooses the field number and skips nulls.
      if(mIrEffSensTreeParam != null) p_cMsg.SetValue(4600,mIrEffSensTreeParam.ToMsg());
      if(mIrHwTreeParam != null) p_cMsg.SetValue(4661,mIrHwTreeParam.ToMsg());
      if(mIrNotionalInfo != null) p_cMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
      if(mIrCapFloorStrat != null) p_cMsg.SetValue(4979,mIrCapFloorStrat.ToMsg());
      return p_cMsg;
    }
    
    public override String ToString() {
      StringBuilder p_cBuf = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);
      CMsgBase.DumpTag(p_cBuf,"mIrEffSensTreeParam",mIrEffSensTreeParam);
      CMsgBase.DumpTag(p_cBuf,"mIrHwTreeParam",mIrHwTreeParam);
      CMsgBase.DumpTag(p_cBuf,"mIrNotionalInfo",mIrNotionalInfo);
      CMsgBase.DumpTag(p_cBuf,"mIrCapFloorStrat",mIrCapFloorStrat);
      CMsgBase.DumpEnd(p_cBuf);
      return p_cBuf.ToString();
    }
  }
}
