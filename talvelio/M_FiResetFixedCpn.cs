/*
 * Converts message number 4537 between a CMsg and typed fields: six strings, two nullable numbers
 * and one nested message under tag 4603. Load, ToMsg and ToString handle the fields in the same
 * ascending tag order, 199 through 4765. Scalars are copied both ways as they are, while the
 * nested part goes through its own Load and ToMsg.
 */
using System;
using System.Text;

namespace talvelio
{
public class M_FiResetFixedCpn : CMsgBase
{
   public String sDateRoll;
   public String sDayCntConv;
   public String sFreq;
   public Double? dMargin = null;
   public String sPayTmPt;
   public String sStubMethod;
   public M_ZalravikRateIndexB mZalravikRateIndexB;
   public Double? dIssueRate = null;

   public M_FiResetFixedCpn ()
   {
      m_iMsgNum = 4537;
      m_sMsgName = "M_FiResetFixedCpn";
   }

   public override void Load (CMsg p_pMsg)
   {
      // On a null message Load returns before touching anything, so every field keeps its earlier
      // value.
      if (p_pMsg == null)
         return;
      CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());

      sDateRoll = p_pMsg.GetStrVal (199);
      sDayCntConv = p_pMsg.GetStrVal (200);
      sFreq = p_pMsg.GetStrVal (253);
      dMargin = p_pMsg.GetDblVal (337);
      sPayTmPt = p_pMsg.GetStrVal (378);
      sStubMethod = p_pMsg.GetStrVal (464);

      // A new nested object replaces the old one on every Load, even when tag 4603 is missing.
      // After any Load of a non-null message the field is therefore non-null, and ToMsg will write
      // tag 4603.
      mZalravikRateIndexB = new M_ZalravikRateIndexB ();
      mZalravikRateIndexB.Load (p_pMsg.GetMsgVal (4603));

      dIssueRate = p_pMsg.GetDblVal (4765);
   }

   public override CMsg ToMsg()
   {
      CMsg pmMsg = new CMsg (m_iMsgNum);

      pmMsg.SetValue (199, sDateRoll);
      pmMsg.SetValue (200, sDayCntConv);
      pmMsg.SetValue (253, sFreq);
      pmMsg.SetValue (337, dMargin);
      pmMsg.SetValue (378, sPayTmPt);
      pmMsg.SetValue (464, sStubMethod);

      // Only the nested part is guarded against null here; the scalar fields are handed to
      // SetValue whether or not they hold a value.
      if (mZalravikRateIndexB != null)   pmMsg.SetValue (4603, mZalravikRateIndexB.ToMsg ());

      pmMsg.SetValue (4765, dIssueRate);

      return pmMsg;
   }

   public override String ToString ()
   {
      StringBuilder buf = DumpBegin (m_iMsgNum, m_sMsgName);

      DumpTag (buf, "sDateRoll", sDateRoll);
      DumpTag (buf, "sDayCntConv", sDayCntConv);
      DumpTag (buf, "sFreq", sFreq);
      DumpTag (buf, "dMargin", dMargin);
      DumpTag (buf, "sPayTmPt", sPayTmPt);
      DumpTag (buf, "sStubMethod", sStubMethod);
      DumpTag (buf, "mZalravikRateIndexB", mZalravikRateIndexB);
      DumpTag (buf, "dIssueRate", dIssueRate);

      DumpEnd (buf);

      return buf.ToString ();
   }
}
}
