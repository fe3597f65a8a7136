/*
 * Carries message 4846: a date held as a string, two nullable ints and four lists of row objects.
 * Load fills the lists from repeated sub-message groups and the scalars from single fields. ToMsg
 * writes everything back under the same numbers, and ToString dumps them in that order. Each list
 * is reused on load and written as one sub-message per row, which keeps the row order through both
 * directions.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using talvelio;

namespace talvelio {
  public class M_HbBlkParam : CMsgBase {
    public String nCalcDate;
    public ObservableCollection<M_ZalravikSwapVolCurve> maZalravikSwapVolCrv;
    public ObservableCollection<M_ZalravikCapVolCurve> maZalravikCapVolCrv;
    public int? iDisCrvId;
    public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB;
    public int? iDisCrvId2;
    public ObservableCollection<M_HbBlkRefVol> maHbBlkRefVol;
    
    public M_HbBlkParam() {
      m_iMsgNum = 4846;
      m_sMsgName = "M_HbBlkParam";
    }
    
    public override void Load(CMsg p_pMsg) {
      if(p_pMsg == null) return;
      
      CMsgBase.CheckMsgNum(m_iMsgNum,p_pMsg.GetSelfNum());
      // One scratch variable serves all four groups. It is reassigned before each null test, so a
      // group found earlier never stands in for an absent later one.
      ObservableCollection<CMsg> p_aCmsg = null;
      
      // The date is read with the date getter but kept as a string, and ToMsg passes that string
      // straight back to SetValue for 558.
      nCalcDate = p_pMsg.GetDateVal(558);
      
      // A missing group leaves its collection as it was.
      p_aCmsg = p_pMsg.GetMsgArr(726);
      if(p_aCmsg != null) {
        // The collection is created on first need and then cleared. A second Load with a two-row
        // group therefore replaces the rows from the first Load instead of appending to them.
        if(maZalravikSwapVolCrv == null) maZalravikSwapVolCrv = new ObservableCollection<M_ZalravikSwapVolCurve>();
        maZalravikSwapVolCrv.Clear();
        foreach(CMsg p_cMsg_Row in p_aCmsg)  {
          M_ZalravikSwapVolCurve p_mRow = new M_ZalravikSwapVolCurve();
          p_mRow.Load(p_cMsg_Row);
          maZalravikSwapVolCrv.Add(p_mRow);
        }
      }
      
      p_aCmsg = p_pMsg.GetMsgArr(727);
      if(p_aCmsg != null) {
        if(maZalravikCapVolCrv == null) maZalravikCapVolCrv = new ObservableCollection<M_ZalravikCapVolCurve>();
        maZalravikCapVolCrv.Clear();
        foreach(CMsg p_cMsg_Row in p_aCmsg)  {
          M_ZalravikCapVolCurve p_mRow = new M_ZalravikCapVolCurve();
          p_mRow.Load(p_cMsg_Row);
          maZalravikCapVolCrv.Add(p_mRow);
        }
      }
      // Scalars are overwritten on every non-null Load. Groups are different: they keep their old
      // rows when GetMsgArr returns null.
      iDisCrvId = p_pMsg.GetIntVal(822);
      
      p_aCmsg = p_pMsg.GetMsgArr(4602);
      if(p_aCmsg != null) {
        if(maZalravikRateCrvB == null) maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
        maZalravikRateCrvB.Clear();
        foreach(CMsg p_cMsg_Row in p_aCmsg)  {
          M_ZalravikRateCurveB p_mRow = new M_ZalravikRateCurveB();
          p_mRow.Load(p_cMsg_Row);
          maZalravikRateCrvB.Add(p_mRow);
        }
      }
      iDisCrvId2 = p_pMsg.GetIntVal(4721);
      
      p_aCmsg = p_pMsg.GetMsgArr(5812);
      if(p_aCmsg != null) {
        if(maHbBlkRefVol == null) maHbBlkRefVol = new ObservableCollection<M_HbBlkRefVol>();
        maHbBlkRefVol.Clear();
        foreach(CMsg p_cMsg_Row in p_aCmsg)  {
          M_HbBlkRefVol p_mRow = new M_HbBlkRefVol();
          p_mRow.Load(p_cMsg_Row);
          maHbBlkRefVol.Add(p_mRow);
        }
      }
    }
    
    public override CMsg ToMsg() {
      CMsg p_cMsg = new CMsg(m_iMsgNum);
      
      p_cMsg.SetValue(558,nCalcDate);
      // Rows go out as repeated SetValue calls under 726, one per row in list order. An empty list
      // writes no 726 entries. If GetMsgArr later returns null for that message, a Load into
      // another object leaves that object's list as it was instead of emptying it.
      if(maZalravikSwapVolCrv != null)
      foreach(M_ZalravikSwapVolCurve p_mRow in maZalravikSwapVolCrv) p_cMsg.SetValue(726,p_mRow.ToMsg());
      if(maZalravikCapVolCrv != null)
      foreach(M_ZalravikCapVolCurve p_mRow in maZalravikCapVolCrv) p_cMsg.SetValue(727,p_mRow.ToMsg());
      p_cMsg.SetValue(822,iDisCrvId);
      if(maZalravikRateCrvB != null)
      foreach(M_ZalravikRateCurveB p_mRow in maZalravikRateCrvB) p_cMsg.SetValue(4602,p_mRow.ToMsg());
      p_cMsg.SetValue(4721,iDisCrvId2);
      // The last group follows the same rule under 5812. A null maHbBlkRefVol and an empty one
      // produce the same message.
      if(maHbBlkRefVol != null)
      foreach(M_HbBlkRefVol p_mRow in maHbBlkRefVol) p_cMsg.SetValue(5812,p_mRow.ToMsg());
      return p_cMsg;
    }
    
    public override String ToString() {
      StringBuilder p_cBuf = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);
      CMsgBase.DumpTag(p_cBuf,"nCalcDate",nCalcDate);
      // Each non-null list dumps as its name with an opening bracket, then one entry per row
      // prefixed row[0], row[1] and so on, then a closing bracket. A null list is skipped
      // entirely.
      if(maZalravikSwapVolCrv != null) {
        p_cBuf.Append("maZalravikSwapVolCrv:[\n");
        for(int rowCnt=0;rowCnt<maZalravikSwapVolCrv.Count;rowCnt++)
          p_cBuf.Append(String.Format("row[{0}] ",rowCnt) + maZalravikSwapVolCrv[rowCnt].ToString());
        p_cBuf.Append("]\n"); 
      }
      if(maZalravikCapVolCrv != null) {
        p_cBuf.Append("maZalravikCapVolCrv:[\n");
        for(int rowCnt=0;rowCnt<maZalravikCapVolCrv.Count;rowCnt++)
          p_cBuf.Append(String.Format("row[{0}] ",rowCnt) + maZalravikCapVolCrv[rowCnt].ToString());
        p_cBuf.Append("]\n"); 
      }
      // Scalars and lists are interleaved in the dump in the same order as in Load and ToMsg.
      CMsgBase.DumpTag(p_cBuf,"iDisCrvId",iDisCrvId);
      if(maZalravikRateCrvB != null) {
        p_cBuf.Append("maZalravikRateCrvB:[\n");
        for(int rowCnt=0;rowCnt<maZalravikRateCrvB.Count;rowCnt++)
          p_cBuf.Append(String.Format("row[{0}] ",rowCnt) + maZalravikRateCrvB[rowCnt].ToString());
        p_cBuf.Append("]\n"); 
      }
      CMsgBase.DumpTag(p_cBuf,"iDisCrvId2",iDisCrvId2);
      if(maHbBlkRefVol != null) {
        p_cBuf.Append("maHbBlkRefVol:[\n");
        for(int rowCnt=0;rowCnt<maHbBlkRefVol.Count;rowCnt++)
          p_cBuf.Append(String.Format("row[{0}] ",rowCnt) + maHbBlkRefVol[rowCnt].ToString());
        p_cBuf.Append("]\n"); 
      }
      CMsgBase.DumpEnd(p_cBuf);
      return p_cBuf.ToString();
    }
  }
}
