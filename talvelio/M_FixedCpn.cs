/*
 * Wraps one nullable double, field 961 of message 4399, with a Load, ToMsg and dump that all use
 * that single field.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using talvelio;

namespace talvelio {
  public class M_FixedCpn : CMsgBase {
    public double? dFixed;
    
    public M_FixedCpn() {
      m_iMsgNum = 4399;
      m_sMsgName = "M_FixedCpn";
    }
    
    public override void Load(CMsg p_pMsg) {
      if(p_pMsg == null) return;
      
      CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
      
      // A null message leaves dFixed as it was; otherwise dFixed takes whatever GetDblVal returns
      // for 961.
      dFixed = p_pMsg.GetDblVal(961);
    }
    
    public override CMsg ToMsg() {
      CMsg p_cMsg = new CMsg(m_iMsgNum);
      
      p_cMsg.SetValue(961,dFixed);
      return p_cMsg;
    }
    
    public override String ToString() {
      StringBuilder p_cBuf = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);
      CMsgBase.DumpTag(p_cBuf,"dFixed",dFixed);
      CMsgBase.DumpEnd(p_cBuf);
      return p_cBuf.ToString();
    }
  }
}
