/*
 * Converts message number 3462 between a CMsg and two parts: one nested message under tag 891 and
 * a repeated group under tag 900. Load reads both, ToMsg writes them back in the same order, and
 * ToString dumps the group as numbered rows.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
public class M_MonAccr : CMsgBase
{
   public M_BarrHitInfo mBarrHitInfo;
   public ObservableCollection<M_AccumData> maAccumData;

   public M_MonAccr ()
   {
      m_iMsgNum = 3462;
      m_sMsgName = "M_MonAccr";
   }

   public override void Load (CMsg p_pMsg)
   {
      // Returning here on a null message leaves both fields at their earlier values. A parent that
      // passes a missing nested message therefore gets an object whose fields stay null.
      if (p_pMsg == null)
         return;
      CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());

      ObservableCollection<CMsg> pcmObjArr;

      // Replaced by a new object on every Load of a non-null message, even when tag 891 is absent,
      // so ToMsg then writes tag 891.
      mBarrHitInfo = new M_BarrHitInfo ();
      mBarrHitInfo.Load (p_pMsg.GetMsgVal (891));

      // Tag 900 repeats, one entry per accumulation record, added in received order.
      pcmObjArr = p_pMsg.GetMsgArr (900);
      // If tag 900 is absent, rows from an earlier Load remain. Otherwise the same collection is
      // cleared and refilled.
      if (pcmObjArr != null)
      {
         if (maAccumData == null)   maAccumData = new ObservableCollection<M_AccumData> ();
         maAccumData.Clear();
         foreach (CMsg pcmObj in pcmObjArr)
         {
            M_AccumData mmObj = new M_AccumData ();
            mmObj.Load (pcmObj);
            maAccumData.Add (mmObj);
         }
      }
   }

   public override CMsg ToMsg()
   {
      CMsg pmMsg = new CMsg (m_iMsgNum);

      if (mBarrHitInfo != null)   pmMsg.SetValue (891, mBarrHitInfo.ToMsg ());

      // One tag 900 entry per row, in collection order. A null or empty collection writes none.
      if (maAccumData != null)
      {
         foreach (M_AccumData mmObj in maAccumData)
            pmMsg.SetValue (900, mmObj.ToMsg ());
      }

      return pmMsg;
   }

   public override String ToString ()
   {
      StringBuilder buf = DumpBegin (m_iMsgNum, m_sMsgName);

      DumpTag (buf, "mBarrHitInfo", mBarrHitInfo);

      if (maAccumData != null)
      {
         buf.Append ("maAccumData:[\n");
         for (int i = 0; i < maAccumData.Count; i++)
         {
            buf.Append (string.Format ("row[{0}] ", i) + maAccumData[i].ToString ());
         }
         buf.Append ("]\n");
      }

      DumpEnd (buf);

      return buf.ToString ();
   }
}
}
