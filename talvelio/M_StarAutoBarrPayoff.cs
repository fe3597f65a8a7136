/*
 * Converts message number 3485 between a CMsg and three parts: a string under tag 449, a repeated
 * group under tag 4463 and one nested message under tag 4472. Load, ToMsg and ToString handle them
 * in that ascending tag order. The group is reloaded in place, and the nested part is rebuilt on
 * every Load.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
public class M_StarAutoBarrPayoff : CMsgBase
{
   public String sStarUnderType;
   public ObservableCollection<M_ChancePayoff> maChancePayoff;
   public M_BarrPff mBarrPff;

   public M_StarAutoBarrPayoff ()
   {
      m_iMsgNum = 3485;
      m_sMsgName = "M_StarAutoBarrPayoff";
   }

   public override void Load (CMsg p_pMsg)
   {
      // On a null message nothing is read and every field keeps its earlier value.
      if (p_pMsg == null)
         return;
      CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());

      ObservableCollection<CMsg> pcmObjArr;

      sStarUnderType = p_pMsg.GetStrVal (449);

      // Tag 4463 repeats, one entry per chance payoff.
      pcmObjArr = p_pMsg.GetMsgArr (4463);
      // When tag 4463 is missing the earlier rows stay. When it is present, the collection
      // instance is reused, cleared and refilled in received order.
      if (pcmObjArr != null)
      {
         if (maChancePayoff == null)   maChancePayoff = new ObservableCollection<M_ChancePayoff> ();
         maChancePayoff.Clear();
         foreach (CMsg pcmObj in pcmObjArr)
         {
            M_ChancePayoff mmObj = new M_ChancePayoff ();
            mmObj.Load (pcmObj);
            maChancePayoff.Add (mmObj);
         }
      }

      // Always a fresh object after a Load, even if tag 4472 is absent, which makes ToMsg emit tag
      // 4472 afterwards.
      mBarrPff = new M_BarrPff ();
      mBarrPff.Load (p_pMsg.GetMsgVal (4472));
   }

   public override CMsg ToMsg()
   {
      CMsg pmMsg = new CMsg (m_iMsgNum);

      pmMsg.SetValue (449, sStarUnderType);

      // Writes one 4463 entry per row in collection order. A null or empty collection writes none.
      if (maChancePayoff != null)
      {
         foreach (M_ChancePayoff mmObj in maChancePayoff)
            pmMsg.SetValue (4463, mmObj.ToMsg ());
      }

      if (mBarrPff != null)   pmMsg.SetValue (4472, mBarrPff.ToMsg ());

      return pmMsg;
   }

   public override String ToString ()
   {
      StringBuilder buf = DumpBegin (m_iMsgNum, m_sMsgName);

      DumpTag (buf, "sStarUnderType", sStarUnderType);

      if (maChancePayoff != null)
      {
         buf.Append ("maChancePayoff:[\n");
         for (int i = 0; i < maChancePayoff.Count; i++)
         {
            buf.Append (string.Format ("row[{0}] ", i) + maChancePayoff[i].ToString ());
         }
         buf.Append ("]\n");
      }

      DumpTag (buf, "mBarrPff", mBarrPff);

      DumpEnd (buf);

      return buf.ToString ();
   }
}
}
