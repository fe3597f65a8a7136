/*
 * Maps message number 1300 to nullable number fields and a repeated group, and back again. Load
 * fills the fields from a CMsg, ToMsg builds a new CMsg from them, and ToString renders them for
 * display. All three walk the same tags in ascending order, 615 through 1086. A tag added to one
 * method must be added to the other two, or it will not round-trip or show in the dump.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
public class M_EqSwapNetOut : CMsgBase
{
   public Double? dTheta = null;
   public Double? dDirtyPrice = null;
   public Double? dCleanPrice = null;
   public Double? dAccrInterest = null;
   /// <summary>
   /// Stays null until a Load sees tag 922, and ToMsg and ToString both skip it while null.
   /// </summary>
   public ObservableCollection<M_Greeks> maGreeksValue;
   public Double? dRedmProb = null;
   public Double? dRedemPrice = null;

   public M_EqSwapNetOut ()
   {
      m_iMsgNum = 1300;
      m_sMsgName = "M_EqSwapNetOut";
   }

   public override void Load (CMsg p_pMsg)
   {
      if (p_pMsg == null)
         return;
      CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());

      ObservableCollection<CMsg> pcmObjArr;

      dTheta = p_pMsg.GetDblVal (615);
      dDirtyPrice = p_pMsg.GetDblVal (825);
      dCleanPrice = p_pMsg.GetDblVal (826);
      dAccrInterest = p_pMsg.GetDblVal (827);

      // Tag 922 repeats, one entry per greeks record.
      pcmObjArr = p_pMsg.GetMsgArr (922);
      // When tag 922 is absent, the rows from any earlier Load are kept. When it is present, the
      // same collection instance is cleared and refilled, so observers of the collection see a
      // reset followed by one add per row.
      if (pcmObjArr != null)
      {
         if (maGreeksValue == null)   maGreeksValue = new ObservableCollection<M_Greeks> ();
         maGreeksValue.Clear();
         foreach (CMsg pcmObj in pcmObjArr)
         {
            M_Greeks mmObj = new M_Greeks ();
            mmObj.Load (pcmObj);
            maGreeksValue.Add (mmObj);
         }
      }

      dRedmProb = p_pMsg.GetDblVal (1044);
      dRedemPrice = p_pMsg.GetDblVal (1086);
   }

   public override CMsg ToMsg()
   {
      CMsg pmMsg = new CMsg (m_iMsgNum);

      pmMsg.SetValue (615, dTheta);
      pmMsg.SetValue (825, dDirtyPrice);
      pmMsg.SetValue (826, dCleanPrice);
      pmMsg.SetValue (827, dAccrInterest);

      if (maGreeksValue != null)
      {
         // Every row is written under the same tag 922, in collection order. A null collection and
         // an empty one both write no 922 entry.
         foreach (M_Greeks mmObj in maGreeksValue)
            pmMsg.SetValue (922, mmObj.ToMsg ());
      }

      pmMsg.SetValue (1044, dRedmProb);
      pmMsg.SetValue (1086, dRedemPrice);

      return pmMsg;
   }

   public override String ToString ()
   {
      StringBuilder buf = DumpBegin (m_iMsgNum, m_sMsgName);

      DumpTag (buf, "dTheta", dTheta);
      DumpTag (buf, "dDirtyPrice", dDirtyPrice);
      DumpTag (buf, "dCleanPrice", dCleanPrice);
      DumpTag (buf, "dAccrInterest", dAccrInterest);

      // A null collection is left out of the dump entirely, while an empty one still prints the
      // empty bracket pair.
      if (maGreeksValue != null)
      {
         buf.Append ("maGreeksValue:[\n");
         for (int i = 0; i < maGreeksValue.Count; i++)
         {
            buf.Append (string.Format ("row[{0}] ", i) + maGreeksValue[i].ToString ());
         }
         buf.Append ("]\n");
      }

      DumpTag (buf, "dRedmProb", dRedmProb);
      DumpTag (buf, "dRedemPrice", dRedemPrice);

      DumpEnd (buf);

      return buf.ToString ();
   }
}
}
