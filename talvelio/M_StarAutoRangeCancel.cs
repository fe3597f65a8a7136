/*
 * Converts message number 3509 between a CMsg and a tree of typed parts: seven single nested
 * messages and three repeated groups. Load reads each part from its tag, and ToMsg writes them
 * back in ascending tag order, 4442 through 4544. ToString dumps them in that order, with repeated
 * groups shown as numbered rows. A single part is replaced by a new object on every Load, while a
 * repeated group keeps its earlier rows when its tag is missing. Tags 4532 to 4537 are read and
 * written exactly as in M_FxFwdAccrBarr, so a change to those tags or types belongs in both
 * places.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
public class M_StarAutoRangeCancel : CMsgBase
{
   public M_MonDataStar mMonDataStar;
   public M_StarSched mStarSched;
   public M_McParam mMcParam;
   public M_SensitivityB mSensitivityB;
   public ObservableCollection<M_UnderSpecB> maUnderSpecB;
   public ObservableCollection<M_UnderData> maUnderData;
   public M_InstInfo mInstInfo;
   /// <summary>
   /// Holds the same type as mDcntCrv but sits under the repeated tag 4536, while mDcntCrv comes
   /// from the single tag 4537.
   /// </summary>
   public ObservableCollection<M_RateCrvB> maRisklessCrv;
   public M_RateCrvB mDcntCrv;
   public M_StarAutoRangeCancelPayoff mStarAutoRangeCancelPayoff;

   public M_StarAutoRangeCancel ()
   {
      m_iMsgNum = 3509;
      m_sMsgName = "M_StarAutoRangeCancel";
   }

   public override void Load (CMsg p_pMsg)
   {
      // On a null message Load returns at once, so fields, including collections from an earlier
      // Load, keep their values.
      if (p_pMsg == null)
         return;
      CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());

      ObservableCollection<CMsg> pcmObjArr;

      // Each single part is created fresh before its Load. Even with its tag missing, the field
      // ends up non-null, so ToMsg will write that tag afterwards.
      mMonDataStar = new M_MonDataStar ();
      mMonDataStar.Load (p_pMsg.GetMsgVal (4442));

      mStarSched = new M_StarSched ();
      mStarSched.Load (p_pMsg.GetMsgVal (4446));

      mMcParam = new M_McParam ();
      mMcParam.Load (p_pMsg.GetMsgVal (4529));

      mSensitivityB = new M_SensitivityB ();
      mSensitivityB.Load (p_pMsg.GetMsgVal (4532));

      // Repeated tag 4533 becomes one row per entry.
      pcmObjArr = p_pMsg.GetMsgArr (4533);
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

      // Same rule as tag 4533: when tag 4534 is absent, the earlier rows are kept. Otherwise the
      // existing collection is cleared and refilled in received order.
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

      // Same rule for tag 4536: earlier rows are kept when the tag is absent, and otherwise the
      // collection is cleared and refilled.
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

      mDcntCrv = new M_RateCrvB ();
      mDcntCrv.Load (p_pMsg.GetMsgVal (4537));

      mStarAutoRangeCancelPayoff = new M_StarAutoRangeCancelPayoff ();
      mStarAutoRangeCancelPayoff.Load (p_pMsg.GetMsgVal (4544));
   }

   public override CMsg ToMsg()
   {
      CMsg pmMsg = new CMsg (m_iMsgNum);

      // Single parts are guarded against null. After a Load all seven are set, so the output
      // carries tags 4442, 4446, 4529, 4532, 4535, 4537 and 4544. An object that was never loaded
      // writes none of them.
      if (mMonDataStar != null)   pmMsg.SetValue (4442, mMonDataStar.ToMsg ());
      if (mStarSched != null)   pmMsg.SetValue (4446, mStarSched.ToMsg ());
      if (mMcParam != null)   pmMsg.SetValue (4529, mMcParam.ToMsg ());
      if (mSensitivityB != null)   pmMsg.SetValue (4532, mSensitivityB.ToMsg ());

      // Each row is written as a separate entry under the same tag, in collection order. A null
      // collection and an empty one both write nothing.
      if (maUnderSpecB != null)
      {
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
      if (mStarAutoRangeCancelPayoff != null)   pmMsg.SetValue (4544, mStarAutoRangeCancelPayoff.ToMsg ());

      return pmMsg;
   }

   public override String ToString ()
   {
      StringBuilder buf = DumpBegin (m_iMsgNum, m_sMsgName);

      DumpTag (buf, "mMonDataStar", mMonDataStar);
      DumpTag (buf, "mStarSched", mStarSched);
      DumpTag (buf, "mMcParam", mMcParam);
      DumpTag (buf, "mSensitivityB", mSensitivityB);

      // A null group is omitted from the dump. An empty one prints only its brackets, and each row
      // of a filled group is prefixed with its index, starting at "row[0] ".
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
      DumpTag (buf, "mStarAutoRangeCancelPayoff", mStarAutoRangeCancelPayoff);

      DumpEnd (buf);

      return buf.ToString ();
   }
}
}
