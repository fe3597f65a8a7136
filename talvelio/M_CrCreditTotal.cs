/*
 * Maps message 4491 to and from typed fields: five nullable scalars and a list of M_CrCreditCF
 * rows. Load copies values out of a CMsg, ToMsg builds a new CMsg from the current fields, and
 * ToString renders a text dump. All three methods handle the fields in the same order, and Load
 * and ToMsg use the same field number for each member.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using talvelio;

namespace talvelio {
  public class M_CrCreditTotal : CMsgBase {
    public double? dFairPrice;
    public String sPayRcvSect;
    public double? dAccrInterest;
    public double? dIrr;
    public double? dParSwapRate;
    public ObservableCollection<M_CrCreditCF> maCrCreditCF;
    
    public M_CrCreditTotal() {
      m_iMsgNum = 4491;
      m_sMsgName = "M_CrCreditTotal";
    }
    
    public override void Load(CMsg p_pMsg) {
      if(p_pMsg == null) return;
      
      // The number check runs before any field is read. A null message returns before it and
      // leaves every field unchanged.
      CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
      ObservableCollection<CMsg> p_aCmsg = null;
      
      dFairPrice = p_pMsg.GetDblVal(605);
      
      sPayRcvSect = p_pMsg.GetStrVal(772);
      
      dAccrInterest = p_pMsg.GetDblVal(827);
      
      dIrr = p_pMsg.GetDblVal(829);
      
      dParSwapRate = p_pMsg.GetDblVal(1392);
      
      // When field 5108 is absent the collection is left untouched, and it stays null on a fresh
      // object.
      p_aCmsg = p_pMsg.GetMsgArr(5108);
      if(p_aCmsg != null) {
        // The existing collection is reused and cleared rather than replaced, so anything holding
        // a reference to it, or listening to its change events, sees the new rows. For example,
        // five old rows and a three-row group leave three rows.
        if(maCrCreditCF == null) maCrCreditCF = new ObservableCollection<M_CrCreditCF>();
        maCrCreditCF.Clear();
        foreach(CMsg p_cMsg_Row in p_aCmsg)  {
          M_CrCreditCF p_mRow = new M_CrCreditCF();
          p_mRow.Load(p_cMsg_Row);
          maCrCreditCF.Add(p_mRow);
        }
      }
    }
    
    public override CMsg ToMsg() {
      CMsg p_cMsg = new CMsg(m_iMsgNum);
      
      // Scalars are handed to SetValue even when null; only the collection is guarded.
      p_cMsg.SetValue(605,dFairPrice);
      p_cMsg.SetValue(772,sPayRcvSect);
      p_cMsg.SetValue(827,dAccrInterest);
      p_cMsg.SetValue(829,dIrr);
      p_cMsg.SetValue(1392,dParSwapRate);
      // Each row becomes its own sub-message under the same number 5108, in collection order, so
      // an empty collection writes nothing for 5108.
      if(maCrCreditCF != null)
      foreach(M_CrCreditCF p_mRow in maCrCreditCF) p_cMsg.SetValue(5108,p_mRow.ToMsg());
      return p_cMsg;
    }
    
    public override String ToString() {
      StringBuilder p_cBuf = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);
      CMsgBase.DumpTag(p_cBuf,"dFairPrice",dFairPrice);
      CMsgBase.DumpTag(p_cBuf,"sPayRcvSect",sPayRcvSect);
      CMsgBase.DumpTag(p_cBuf,"dAccrInterest",dAccrInterest);
      CMsgBase.DumpTag(p_cBuf,"dIrr",dIrr);
      CMsgBase.DumpTag(p_cBuf,"dParSwapRate",dParSwapRate);
      // A null collection is left out of the dump, while an empty one still prints its header and
      // closing bracket. Two rows print as row[0] and row[1] between them.
      if(maCrCreditCF != null) {
        p_cBuf.Append("maCrCreditCF:[\n");
        for(int rowCnt=0;rowCnt<maCrCreditCF.Count;rowCnt++)
          p_cBuf.Append(String.Format("row[{0}] ",rowCnt) + maCrCreditCF[rowCnt].ToString());
        p_cBuf.Append("]\n"); 
      }
      CMsgBase.DumpEnd(p_cBuf);
      return p_cBuf.ToString();
    }
  }
}
