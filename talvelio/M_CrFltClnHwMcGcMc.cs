/*
 * Bundles six nested sub-messages under message 4483 and converts them to and from a CMsg. Load
 * builds a fresh instance of each nested type and lets that type's own Load read its field. ToMsg
 * asks each non-null member for its own CMsg, and ToString dumps them in declaration order. The
 * class holds no scalar values of its own; every value sits one level down.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using talvelio;

namespace talvelio {
  public class M_CrFltClnHwMcGcMc : CMsgBase {
    public M_McParam mMcParam;
    public M_IrHwMcParam mIrHwMcParam;
    public M_CreditNotionalInfo mCreditNotionalInfo;
    public M_CreditModelParam mCreditModelParam;
    public M_CrNoteFltGcInfo mCreditNoteFltInfo;
    public M_CreditMarketParam mCreditMarketParam;
    
    public M_CrFltClnHwMcGcMc() {
      m_iMsgNum = 4483;
      m_sMsgName = "M_CrFltClnHwMcGcMc";
    }
    
    public override void Load(CMsg p_pMsg) {
      if(p_pMsg == null) return;
      
      // Every member is replaced with a new object on each Load, whatever GetMsgVal returns. After
      // a non-null Load none of them is null, so ToMsg writes all six fields.
      CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
      
      mMcParam = new M_McParam();
      mMcParam.Load(p_pMsg.GetMsgVal(4529));
      
      mIrHwMcParam = new M_IrHwMcParam();
      mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
      
      mCreditNotionalInfo = new M_CreditNotionalInfo();
      mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));
      
      mCreditModelParam = new M_CreditModelParam();
      mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));
      
      mCreditNoteFltInfo = new M_CrNoteFltGcInfo();
      mCreditNoteFltInfo.Load(p_pMsg.GetMsgVal(5103));
      
      mCreditMarketParam = new M_CreditMarketParam();
      mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
    }
    
    public override CMsg ToMsg() {
      CMsg p_cMsg = new CMsg(m_iMsgNum);
      
      // The null checks matter only for an object that was constructed but never loaded, or whose
      // members a caller set to null. Such members add no field to the message.
      if(mMcParam != null) p_cMsg.SetValue(4529,mMcParam.ToMsg());
      if(mIrHwMcParam != null) p_cMsg.SetValue(4658,mIrHwMcParam.ToMsg());
      if(mCreditNotionalInfo != null) p_cMsg.SetValue(5095,mCreditNotionalInfo.ToMsg());
      if(mCreditModelParam != null) p_cMsg.SetValue(5098,mCreditModelParam.ToMsg());
      if(mCreditNoteFltInfo != null) p_cMsg.SetValue(5103,mCreditNoteFltInfo.ToMsg());
      if(mCreditMarketParam != null) p_cMsg.SetValue(5115,mCreditMarketParam.ToMsg());
      return p_cMsg;
    }
    
    public override String ToString() {
      StringBuilder p_cBuf = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);
      // DumpTag receives each nested object itself, so its text comes from CMsgBase and the nested
      // type, not from this class.
      CMsgBase.DumpTag(p_cBuf,"mMcParam",mMcParam);
      CMsgBase.DumpTag(p_cBuf,"mIrHwMcParam",mIrHwMcParam);
      CMsgBase.DumpTag(p_cBuf,"mCreditNotionalInfo",mCreditNotionalInfo);
      CMsgBase.DumpTag(p_cBuf,"mCreditModelParam",mCreditModelParam);
      CMsgBase.DumpTag(p_cBuf,"mCreditNoteFltInfo",mCreditNoteFltInfo);
      CMsgBase.DumpTag(p_cBuf,"mCreditMarketParam",mCreditMarketParam);
      CMsgBase.DumpEnd(p_cBuf);
      return p_cBuf.ToString();
    }
  }
}
