/*
 * Carries message 4355: two scalars, two lists of row objects and one nested sub-message. Load
 * reads scalars and the nested member on every call but updates a list only when its group is
 * present. ToMsg writes rows as repeated sub-messages under one number each, and ToString dumps
 * fields in the same order as Load. Because of this mix, after a Load mFxVegaOut is always set,
 * while maDeltaOut and maVegaOut can still be null.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using talvelio;

namespace talvelio {
  public class M_IrSwptnEffSens : CMsgBase {
    public double? dTheta;
    public String sPriceType;
    public ObservableCollection<M_DeltaOut> maDeltaOut;
    public M_FxVegaOut mFxVegaOut;
    public ObservableCollection<M_VegaOut> maVegaOut;
    
    public M_IrSwptnEffSens() {
      m_iMsgNum = 4355;
      m_sMsgName = "M_IrSwptnEffSens";
    }
    
    public override void Load(CMsg p_pMsg) {
      if(p_pMsg == null) return;
      
      CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
      // One scratch variable serves both groups and is reassigned before each null test.
      ObservableCollection<CMsg> p_aCmsg = null;
      
      dTheta = p_pMsg.GetDblVal(615);
      
      sPriceType = p_pMsg.GetStrVal(778);
      
      // When a group is absent its collection stays null on a fresh object.
      p_aCmsg = p_pMsg.GetMsgArr(4594);
      if(p_aCmsg != null) {
        if(maDeltaOut == null) maDeltaOut = new ObservableCollection<M_DeltaOut>();
        // The list is cleared in place rather than replaced. Observers of the ObservableCollection
        // receive the clear and then one add per row, for example three adds for a three-row 4594
        // group.
        maDeltaOut.Clear();
        foreach(CMsg p_cMsg_Row in p_aCmsg)  {
          M_DeltaOut p_mRow = new M_DeltaOut();
          p_mRow.Load(p_cMsg_Row);
          maDeltaOut.Add(p_mRow);
        }
      }
      
      // Unlike the two lists, this member is replaced with a new object on every Load. It is
      // therefore non-null afterwards even when the message has no 4613 entry, and ToMsg will
      // write it.
      mFxVegaOut = new M_FxVegaOut();
      mFxVegaOut.Load(p_pMsg.GetMsgVal(4613));
      
      p_aCmsg = p_pMsg.GetMsgArr(4719);
      if(p_aCmsg != null) {
        if(maVegaOut == null) maVegaOut = new ObservableCollection<M_VegaOut>();
        maVegaOut.Clear();
        foreach(CMsg p_cMsg_Row in p_aCmsg)  {
          M_VegaOut p_mRow = new M_VegaOut();
          p_mRow.Load(p_cMsg_Row);
          maVegaOut.Add(p_mRow);
        }
      }
    }
    
    public override CMsg ToMsg() {
      CMsg p_cMsg = new CMsg(m_iMsgNum);
      
      // Both scalars are written even when null.
      p_cMsg.SetValue(615,dTheta);
      p_cMsg.SetValue(778,sPriceType);
      // Each delta row becomes a separate sub-message under 4594, in list order. A null or empty
      // list adds none.
      if(maDeltaOut != null)
      foreach(M_DeltaOut p_mRow in maDeltaOut) p_cMsg.SetValue(4594,p_mRow.ToMsg());
      if(mFxVegaOut != null) p_cMsg.SetValue(4613,mFxVegaOut.ToMsg());
      if(maVegaOut != null)
      foreach(M_VegaOut p_mRow in maVegaOut) p_cMsg.SetValue(4719,p_mRow.ToMsg());
      return p_cMsg;
    }
    
    public override String ToString() {
      StringBuilder p_cBuf = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);
      CMsgBase.DumpTag(p_cBuf,"dTheta",dTheta);
      CMsgBase.DumpTag(p_cBuf,"sPriceType",sPriceType);
      // A null list is omitted from the dump, while an empty one prints just its name line and
      // closing bracket.
      if(maDeltaOut != null) {
        p_cBuf.Append("maDeltaOut:[\n");
        for(int rowCnt=0;rowCnt<maDeltaOut.Count;rowCnt++)
          p_cBuf.Append(String.Format("row[{0}] ",rowCnt) + maDeltaOut[rowCnt].ToString());
        p_cBuf.Append("]\n"); 
      }
      // The nested member is dumped between the two lists, matching its position in Load and
      // ToMsg.
      CMsgBase.DumpTag(p_cBuf,"mFxVegaOut",mFxVegaOut);
      if(maVegaOut != null) {
        p_cBuf.Append("maVegaOut:[\n");
        for(int rowCnt=0;rowCnt<maVegaOut.Count;rowCnt++)
          p_cBuf.Append(String.Format("row[{0}] ",rowCnt) + maVegaOut[rowCnt].ToString());
        p_cBuf.Append("]\n"); 
      }
      CMsgBase.DumpEnd(p_cBuf);
      return p_cBuf.ToString();
    }
  }
}
