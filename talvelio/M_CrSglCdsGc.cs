/*
 * Converts message 4469 between a CMsg and five nested sub-messages, each handled by its own type.
 * Load replaces each member with a new object filled by that object's Load. ToMsg collects
 * sub-messages from the members that are set, and ToString dumps them in the same order. Field
 * numbers match on both paths; for example, 5096 carries mCreditPremiumInfo in and out.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using talvelio;

namespace talvelio {
  public class M_CrSglCdsGc : CMsgBase {
    public M_CreditNotionalInfo mCreditNotionalInfo;
    public M_CreditPremiumInfo mCreditPremiumInfo;
    public M_CreditProtectionInfo mCreditProtectionInfo;
    public M_CreditModelParam mCreditModelParam;
    public M_CreditMarketParam mCreditMarketParam;
    
    public M_CrSglCdsGc() {
      m_iMsgNum = 4469;
      m_sMsgName = "M_CrSglCdsGc";
    }
    
    public override void Load(CMsg p_pMsg) {
      if(p_pMsg == null) return;
      
      // A null message returns before this check, leaving any previously loaded members in place.
      CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
      
      // Members are always reassigned. Loading a message that lacks, say, field 5097 still yields
      // a non-null mCreditProtectionInfo holding whatever its Load made of the value GetMsgVal
      // returned.
      mCreditNotionalInfo = new M_CreditNotionalInfo();
      mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));
      
      mCreditPremiumInfo = new M_CreditPremiumInfo();
      mCreditPremiumInfo.Load(p_pMsg.GetMsgVal(5096));
      
      mCreditProtectionInfo = new M_CreditProtectionInfo();
      mCreditProtectionInfo.Load(p_pMsg.GetMsgVal(5097));
      
      mCreditModelParam = new M_CreditModelParam();
      mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));
      
      mCreditMarketParam = new M_CreditMarketParam();
      mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
    }
    
    public override CMsg ToMsg() {
      CMsg p_cMsg = new CMsg(m_iMsgNum);
      
      // A null member adds no field. A freshly constructed object therefore produces message 4469
      // with no SetValue calls at all.
      if(mCreditNotionalInfo != null) p_cMsg.SetValue(5095,mCreditNotionalInfo.ToMsg());
      if(mCreditPremiumInfo != null) p_cMsg.SetValue(5096,mCreditPremiumInfo.ToMsg());
      if(mCreditProtectionInfo != null) p_cMsg.SetValue(5097,mCreditProtectionInfo.ToMsg());
      if(mCreditModelParam != null) p_cMsg.SetValue(5098,mCreditModelParam.ToMsg());
      if(mCreditMarketParam != null) p_cMsg.SetValue(5115,mCreditMarketParam.ToMsg());
      return p_cMsg;
    }
    
    public override String ToString() {
      StringBuilder p_cBuf = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);
      CMsgBase.DumpTag(p_cBuf,"mCreditNotionalInfo",mCreditNotionalInfo);
      CMsgBase.DumpTag(p_cBuf,"mCreditPremiumInfo",mCreditPremiumInfo);
      CMsgBase.DumpTag(p_cBuf,"mCreditProtectionInfo",mCreditProtectionInfo);
      CMsgBase.DumpTag(p_cBuf,"mCreditModelParam",mCreditModelParam);
      CMsgBase.DumpTag(p_cBuf,"mCreditMarketParam",mCreditMarketParam);
      CMsgBase.DumpEnd(p_cBuf);
      return p_cBuf.ToString();
    }
  }
}
