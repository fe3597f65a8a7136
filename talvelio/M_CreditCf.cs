/*
 * Holds four nullable doubles for message 4608 and copies them to and from a CMsg under fields
 * 845, 860, 5275 and 5276, with a matching text dump.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using talvelio;

namespace talvelio {
  public class M_CreditCf : CMsgBase {
    public double? dCashFlow;
    public double? dPremium;
    public double? dPremiumAcc;
    public double? dDefault;
    
    public M_CreditCf() {
      m_iMsgNum = 4608;
      m_sMsgName = "M_CreditCf";
    }
    
    public override void Load(CMsg p_pMsg) {
      if(p_pMsg == null) return;
      
      // Once past the null check, all four values are overwritten by the getters' results; none is
      // kept from an earlier Load.
      CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
      
      dCashFlow = p_pMsg.GetDblVal(845);
      
      dPremium = p_pMsg.GetDblVal(860);
      
      dPremiumAcc = p_pMsg.GetDblVal(5275);
      
      dDefault = p_pMsg.GetDblVal(5276);
    }
    
    public override CMsg ToMsg() {
      CMsg p_cMsg = new CMsg(m_iMsgNum);
      
      // All four values are written unconditionally, nulls included, so how a null double is
      // stored is left to SetValue.
      p_cMsg.SetValue(845,dCashFlow);
      p_cMsg.SetValue(860,dPremium);
      p_cMsg.SetValue(5275,dPremiumAcc);
      p_cMsg.SetValue(5276,dDefault);
      return p_cMsg;
    }
    
    public override String ToString() {
      StringBuilder p_cBuf = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);
      CMsgBase.DumpTag(p_cBuf,"dCashFlow",dCashFlow);
      CMsgBase.DumpTag(p_cBuf,"dPremium",dPremium);
      CMsgBase.DumpTag(p_cBuf,"dPremiumAcc",dPremiumAcc);
      CMsgBase.DumpTag(p_cBuf,"dDefault",dDefault);
      CMsgBase.DumpEnd(p_cBuf);
      return p_cBuf.ToString();
    }
  }
}
