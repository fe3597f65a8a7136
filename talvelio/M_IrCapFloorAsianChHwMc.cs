/*
 * Converts message 4366 between a CMsg and five nested sub-messages. Load rebuilds each member and
 * delegates reading to that member's own Load. ToMsg gathers the sub-messages of non-null members,
 * and ToString dumps them in declaration order. Field 4658 holds an M_IrHwMcParam here, as it does
 * in message 4483, and 4675 holds an M_IrNotionalInfo, as in message 4376.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using talvelio;

namespace talvelio {
  public class M_IrCapFloorAsianChHwMc : CMsgBase {
    public M_IrEffSensMcParam mIrEffSensMcParam;
    public M_IrHwMcParam mIrHwMcParam;
    public M_IrNotionalInfo mIrNotionalInfo;
    public M_IrCapChooser mIrCapChooser;
    public M_IrCapFloorAsian mIrCapFloorAsian;
    
    public M_IrCapFloorAsianChHwMc() {
      m_iMsgNum = 4366;
      m_sMsgName = "M_IrCapFloorAsianChHwMc";
    }
    
    public override void Load(CMsg p_pMsg) {
      if(p_pMsg == null) return;
      
      // The check compares this class's number with the number the incoming message reports,
      // before any member is touched.
      CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
      
      // Every member gets a new object on each Load regardless of the value GetMsgVal returns, so
      // after a Load none of the five is null.
      mIrEffSensMcParam = new M_IrEffSensMcParam();
      mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
      
      mIrHwMcParam = new M_IrHwMcParam();
      mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
      
      mIrNotionalInfo = new M_IrNotionalInfo();
      mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
      
      mIrCapChooser = new M_IrCapChooser();
      mIrCapChooser.Load(p_pMsg.GetMsgVal(4961));
      
      mIrCapFloorAsian = new M_IrCapFloorAsian();
      mIrCapFloorAsian.Load(p_pMsg.GetMsgVal(4976));
    }
    
    public override CMsg ToMsg() {
      CMsg p_cMsg = new CMsg(m_iMsgNum);
      
      // A member set to null by a caller is simply left out; the other fields are still written.
      if(mIrEffSensMcParam != null) p_cMsg.SetValue(4599,mIrEffSensMcParam.ToMsg());
      if(mIrHwMcParam != null) p_cMsg.SetValue(4658,mIrHwMcParam.ToMsg());
      if(mIrNotionalInfo != null) p_cMsg.SetValue(4675,mIrNotionalInfo.ToMsg());
      if(mIrCapChooser != null) p_cMsg.SetValue(4961,mIrCapChooser.ToMsg());
      if(mIrCapFloorAsian != null) p_cMsg.SetValue(4976,mIrCapFloorAsian.ToMsg());
      return p_cMsg;
    }
    
    public override String ToString() {
      StringBuilder p_cBuf = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);
      // The dump order matches Load and ToMsg, so the text lines up field by field with the
      // message.
      CMsgBase.DumpTag(p_cBuf,"mIrEffSensMcParam",mIrEffSensMcParam);
      CMsgBase.DumpTag(p_cBuf,"mIrHwMcParam",mIrHwMcParam);
      CMsgBase.DumpTag(p_cBuf,"mIrNotionalInfo",mIrNotionalInfo);
      CMsgBase.DumpTag(p_cBuf,"mIrCapChooser",mIrCapChooser);
      CMsgBase.DumpTag(p_cBuf,"mIrCapFloorAsian",mIrCapFloorAsian);
      CMsgBase.DumpEnd(p_cBuf);
      return p_cBuf.ToString();
    }
  }
}
