/*
 * Converts message number 2140 between a CMsg and three parts: a string under tag 170, a nullable
 * integer under tag 598 and a repeated group of points under tag 724. Load, ToMsg and ToString
 * take them in that ascending tag order. The group is refilled in place when its tag is present
 * and left alone when it is absent.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
public class M_ZalravikCapVolCurve : CMsgBase
{
   /// <summary>
   /// Declared before sCcy but read, written and dumped after it, because every method follows tag
   /// order 170, 598, 724.
   /// </summary>
   public Int32? iVolCrvId = null;
   public String sCcy;
   public ObservableCollection<M_ZalravikCapVolElmt> maZalravikCapVolElmt;

   public M_ZalravikCapVolCurve ()
   {
      m_iMsgNum = 2140;
      m_sMsgName = "M_ZalravikCapVolCurve";
   }

   public override void Load (CMsg p_pMsg)
   {
      if (p_pMsg == null)
         return;
      CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());

      ObservableCollection<CMsg> pcmObjArr;

      sCcy = p_pMsg.GetStrVal (170);
      iVolCrvId = p_pMsg.GetIntVal (598);

      // Tag 724 repeats once per point.
      pcmObjArr = p_pMsg.GetMsgArr (724);
      // When tag 724 is missing, earlier points remain. Otherwise the same collection is cleared
      // and refilled, so point order follows the received order.
      if (pcmObjArr != null)
      {
         if (maZalravikCapVolElmt == null)   maZalravikCapVolElmt = new ObservableCollection<M_ZalravikCapVolElmt> ();
         maZalravikCapVolElmt.Clear();
         foreach (CMsg pcmObj in pcmObjArr)
         {
            M_ZalravikCapVolElmt mmObj = new M_ZalravikCapVolElmt ();
            mmObj.Load (pcmObj);
            maZalravikCapVolElmt.Add (mmObj);
         }
      }
   }

   public override CMsg ToMsg()
   {
      CMsg pmMsg = new CMsg (m_iMsgNum);

      pmMsg.SetValue (170, sCcy);
      pmMsg.SetValue (598, iVolCrvId);

      // One tag 724 entry per point, in collection order. A null or empty collection writes none.
      if (maZalravikCapVolElmt != null)
      {
         foreach (M_ZalravikCapVolElmt mmObj in maZalravikCapVolElmt)
            pmMsg.SetValue (724, mmObj.ToMsg ());
      }

      return pmMsg;
   }

   public override String ToString ()
   {
      StringBuilder buf = DumpBegin (m_iMsgNum, m_sMsgName);

      DumpTag (buf, "sCcy", sCcy);
      DumpTag (buf, "iVolCrvId", iVolCrvId);

      if (maZalravikCapVolElmt != null)
      {
         buf.Append ("maZalravikCapVolElmt:[\n");
         for (int i = 0; i < maZalravikCapVolElmt.Count; i++)
         {
            buf.Append (string.Format ("row[{0}] ", i) + maZalravikCapVolElmt[i].ToString ());
         }
         buf.Append ("]\n");
      }

      DumpEnd (buf);

      return buf.ToString ();
   }
}
}
