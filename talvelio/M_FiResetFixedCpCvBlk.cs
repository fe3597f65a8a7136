/*
 * Converts message 4539 between a CMsg and five nested sub-messages, each read and written by its
 * own type under a fixed field number. Load replaces every member with a newly built object. ToMsg
 * skips members that are null, and ToString dumps all five in declaration order. The numbers 4823,
 * 4825, 4844, 4845 and 5167 must stay the same in Load and ToMsg for a loaded object to write its
 * data back to the same fields.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using talvelio;

namespace talvelio {
  public class M_FiResetFixedCpCvBlk : CMsgBase {
    public M_FiInstInfo mFiInstInfo;
    public M_FiConvertibleOpt mFiConvertibleOpt;
    public M_FiStockBlkParam mFiStockBlkParam;
    public M_FiEffSensTreeParamB mFiEffSensTreeParamB;
    public M_FiResetFixed mFiResetFixed;
    
    public M_FiResetFixedCpCvBlk() {
      m_iMsgNum = 4539;
      m_sMsgName = "M_FiResetFixedCpCvBlk";
    }
    
    public override void Load(CMsg p_pMsg) {
      if(p_pMsg == null) return;
      
      // With a null message this check never runs, and the members keep their current objects.
      CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
      
      // Each Load discards the previous nested objects rather than reloading them. Any reference a
      // caller kept to the old mFiInstInfo no longer reflects this object's state.
      mFiInstInfo = new M_FiInstInfo();
      mFiInstInfo.Load(p_pMsg.GetMsgVal(4823));
      
      mFiConvertibleOpt = new M_FiConvertibleOpt();
      mFiConvertibleOpt.Load(p_pMsg.GetMsgVal(4825));
      
      mFiStockBlkParam = new M_FiStockBlkParam();
      mFiStockBlkParam.Load(p_pMsg.GetMsgVal(4844));
      
      mFiEffSensTreeParamB = new M_FiEffSensTreeParamB();
      mFiEffSensTreeParamB.Load(p_pMsg.GetMsgVal(4845));
      
      mFiResetFixed = new M_FiResetFixed();
      mFiResetFixed.Load(p_pMsg.GetMsgVal(5167));
    }
    
    public override CMsg ToMsg() {
      CMsg p_cMsg = new CMsg(m_iMsgNum);
      
      // After a Load all five members are set, so every field is written. Only members never
      // loaded, or cleared by a caller, are left out.
      if(mFiInstInfo != null) p_cMsg.SetValue(4823,mFiInstInfo.ToMsg());
      if(mFiConvertibleOpt != null) p_cMsg.SetValue(4825,mFiConvertibleOpt.ToMsg());
      if(mFiStockBlkParam != null) p_cMsg.SetValue(4844,mFiStockBlkParam.ToMsg());
      if(mFiEffSensTreeParamB != null) p_cMsg.SetValue(4845,mFiEffSensTreeParamB.ToMsg());
      if(mFiResetFixed != null) p_cMsg.SetValue(5167,mFiResetFixed.ToMsg());
      return p_cMsg;
    }
    
    public override String ToString() {
      StringBuilder p_cBuf = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);
      // Null members still go through DumpTag, so their handling in the text is decided by
      // CMsgBase.
      CMsgBase.DumpTag(p_cBuf,"mFiInstInfo",mFiInstInfo);
      CMsgBase.DumpTag(p_cBuf,"mFiConvertibleOpt",mFiConvertibleOpt);
      CMsgBase.DumpTag(p_cBuf,"mFiStockBlkParam",mFiStockBlkParam);
      CMsgBase.DumpTag(p_cBuf,"mFiEffSensTreeParamB",mFiEffSensTreeParamB);
      CMsgBase.DumpTag(p_cBuf,"mFiResetFixed",mFiResetFixed);
      CMsgBase.DumpEnd(p_cBuf);
      return p_cBuf.ToString();
    }
  }
}
