/*
 * Converts message number 3599 between a CMsg and a tree of typed parts: seven single nested
 * messages and three repeated groups. Load fills each part from its tag, and ToMsg writes them
 * back in the same ascending tag order, 4502 to 4570. ToString dumps them in that order, with each
 * repeated group shown as numbered rows. Single parts and repeated groups treat a missing tag
 * differently on load: a single part is always replaced by a fresh object, while a repeated group
 * keeps its earlier rows. Tags 4532 to 4537 carry the same part types as in M_StarAutoRangeCancel.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
public class M_FxFwdAccrBarr : CMsgBase
{
   public M_OptAccrBarr mOptAccrBarr;
   public M_MonAccr mMonAccr;
   public M_SensitivityB mSensitivityB;
   public ObservableCollection<M_UnderSpecB> maUnderSpecB;
   public ObservableCollection<M_UnderData> maUnderData;
   public M_InstInfo mInstInfo;
   /// <summary>
   /// Holds the same type as mDcntCrv but a different tag: 4536 may carry any number of curves,
   /// read into this collection, while 4537 carries a single one.
   /// </summary>
   public ObservableCollection<M_RateCrvB> maRisklessCrv;
   public M_RateCrvB mDcntCrv;
   public M_FxGear mFxGear;
   public M_SeriesSched mSeriesSched;

   public M_FxFwdAccrBarr ()
   {
      m_iMsgNum = 3599;
      m_sMsgName = "M_FxFwdAccrBarr";
   }

   public override void Load (CMsg p_pMsg)
   {
      // On a null message Load returns early, leaving every field, including collections from an
      // earlier Load, unchanged.
      if (p_pMsg == null)
         return;
      CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());

      ObservableCollection<CMsg> pcmObjArr;

      mOptAccrBarr = new M_OptAccrBarr ();
      mOptAccrBarr.Load (p_pMsg.GetMsgVal (4502));

      // If GetMsgVal yields null for tag 4510, M_MonAccr.Load returns at once. mMonAccr is then an
      // empty M_MonAccr with a null mBarrHitInfo and a null maAccumData, and its ToMsg later
      // produces a bare message 3462.
      mMonAccr = new M_MonAccr ();
      mMonAccr.Load (p_pMsg.GetMsgVal (4510));

      mSensitivityB = new M_SensitivityB ();
      mSensitivityB.Load (p_pMsg.GetMsgVal (4532));

      pcmObjArr = p_pMsg.GetMsgArr (4533);
      // Every repeated group follows the same rule: it is untouched when its tag is absent, and
      // otherwise the existing collection is reused, cleared and refilled in received order.
      if (pcmObjArr != null)
      {
         if (maUnderSpecB == null)   maUnderSpecB = new ObservableCollection<M_UnderSpecB> ();
         maUnderSpecB.Clear();
         foreach (CMsg pcmObj in pcmObjArr)
         {
            M_UnderSpecB mmObj = new M_UnderSpecB ();
            mmObj.Load (pcmObj);
            maUnderSpecB.Add (mmObj);
         }
      }

      pcmObjArr = p_pMsg.GetMsgArr (4534);
      if (pcmObjArr != null)
      {
         if (maUnderData == null)   maUnderData = new ObservableCollection<M_UnderData> ();
         maUnderData.Clear();
         foreach (CMsg pcmObj in pcmObjArr)
         {
            M_UnderData mmObj = new M_UnderData ();
            mmObj.Load (pcmObj);
            maUnderData.Add (mmObj);
         }
      }

      mInstInfo = new M_InstInfo ();
      mInstInfo.Load (p_pMsg.GetMsgVal (4535));

      pcmObjArr = p_pMsg.GetMsgArr (4536);
      if (pcmObjArr != null)
      {
         if (maRisklessCrv == null)   maRisklessCrv = new ObservableCollection<M_RateCrvB> ();
         maRisklessCrv.Clear();
         foreach (CMsg pcmObj in pcmObjArr)
         {
            M_RateCrvB mmObj = new M_RateCrvB ();
            mmObj.Load (pcmObj);
            maRisklessCrv.Add (mmObj);
         }
      }

      // Same row type as the maRisklessCrv entries, but read from the single-valued tag 4537.
      mDcntCrv = new M_RateCrvB ();
      mDcntCrv.Load (p_pMsg.GetMsgVal (4537));

      mFxGear = new M_FxGear ();
      mFxGear.Load (p_pMsg.GetMsgVal (4568));

      mSeriesSched = new M_SeriesSched ();
      mSeriesSched.Load (p_pMsg.GetMsgVal (4570));
   }

   public override CMsg ToMsg()
   {
      CMsg pmMsg = new CMsg (m_iMsgNum);

      // Single parts are written only when non-null. Because Load always assigns all seven, a
      // loaded object writes tags 4502, 4510, 4532, 4535, 4537, 4568 and 4570 even if the source
      // lacked some. A freshly constructed one writes none of them.
      if (mOptAccrBarr != null)   pmMsg.SetValue (4502, mOptAccrBarr.ToMsg ());
      if (mMonAccr != null)   pmMsg.SetValue (4510, mMonAccr.ToMsg ());
      if (mSensitivityB != null)   pmMsg.SetValue (4532, mSensitivityB.ToMsg ());

      if (maUnderSpecB != null)
      {
         // Each row becomes its own entry under the shared tag, in collection order. A null
         // collection and an empty one both write nothing.
         foreach (M_UnderSpecB mmObj in maUnderSpecB)
            pmMsg.SetValue (4533, mmObj.ToMsg ());
      }

      if (maUnderData != null)
      {
         foreach (M_UnderData mmObj in maUnderData)
            pmMsg.SetValue (4534, mmObj.ToMsg ());
      }

      if (mInstInfo != null)   pmMsg.SetValue (4535, mInstInfo.ToMsg ());

      if (maRisklessCrv != null)
      {
         foreach (M_RateCrvB mmObj in maRisklessCrv)
            pmMsg.SetValue (4536, mmObj.ToMsg ());
      }

      if (mDcntCrv != null)   pmMsg.SetValue (4537, mDcntCrv.ToMsg ());
      if (mFxGear != null)   pmMsg.SetValue (4568, mFxGear.ToMsg ());
      if (mSeriesSched != null)   pmMsg.SetValue (4570, mSeriesSched.ToMsg ());

      return pmMsg;
   }

   public override String ToString ()
   {
      StringBuilder buf = DumpBegin (m_iMsgNum, m_sMsgName);

      DumpTag (buf, "mOptAccrBarr", mOptAccrBarr);
      DumpTag (buf, "mMonAccr", mMonAccr);
      DumpTag (buf, "mSensitivityB", mSensitivityB);

      // Each row is prefixed with its zero-based index. For example, two rows print as "row[0] "
      // and "row[1] " before their own dumps.
      if (maUnderSpecB != null)
      {
         buf.Append ("maUnderSpecB:[\n");
         for (int i = 0; i < maUnderSpecB.Count; i++)
         {
            buf.Append (string.Format ("row[{0}] ", i) + maUnderSpecB[i].ToString ());
         }
         buf.Append ("]\n");
      }

      if (maUnderData != null)
      {
         buf.Append ("maUnderData:[\n");
         for (int i = 0; i < maUnderData.Count; i++)
         {
            buf.Append (string.Format ("row[{0}] ", i) + maUnderData[i].ToString ());
         }
         buf.Append ("]\n");
      }

      DumpTag (buf, "mInstInfo", mInstInfo);

      if (maRisklessCrv != null)
      {
         buf.Append ("maRisklessCrv:[\n");
         for (int i = 0; i < maRisklessCrv.Count; i++)
         {
            buf.Append (string.Format ("row[{0}] ", i) + maRisklessCrv[i].ToString ());
         }
         buf.Append ("]\n");
      }

      DumpTag (buf, "mDcntCrv", mDcntCrv);
      DumpTag (buf, "mFxGear", mFxGear);
      DumpTag (buf, "mSeriesSched", mSeriesSched);

      DumpEnd (buf);

      return buf.ToString ();
   }
}
}
