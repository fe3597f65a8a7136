/*
 * Converts message number 2153, a single point made of a volatility, a date and a strike, between
 * a CMsg and fields under tags 911 to 913. The three methods handle the fields in that order.
 */
using System;
using System.Text;

namespace talvelio
{
public class M_VolElmt : CMsgBase
{
   public Double? dVolatility = null;
   /// <summary>
   /// Kept as a string: Load fills it through GetDateVal, and ToMsg hands the same string back to
   /// SetValue unchanged.
   /// </summary>
   public String nVolDate;
   public Double? dVolStrike = null;

   public M_VolElmt ()
   {
      m_iMsgNum = 2153;
      m_sMsgName = "M_VolElmt";
   }

   public override void Load (CMsg p_pMsg)
   {
      if (p_pMsg == null)
         return;
      CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());

      dVolatility = p_pMsg.GetDblVal (911);
      nVolDate = p_pMsg.GetDateVal (912);
      dVolStrike = p_pMsg.GetDblVal (913);
   }

   public override CMsg ToMsg()
   {
      CMsg pmMsg = new CMsg (m_iMsgNum);

      pmMsg.SetValue (911, dVolatility);
      pmMsg.SetValue (912, nVolDate);
      pmMsg.SetValue (913, dVolStrike);

      return pmMsg;
   }

   public override String ToString ()
   {
      StringBuilder buf = DumpBegin (m_iMsgNum, m_sMsgName);

      DumpTag (buf, "dVolatility", dVolatility);
      DumpTag (buf, "nVolDate", nVolDate);
      DumpTag (buf, "dVolStrike", dVolStrike);

      DumpEnd (buf);

      return buf.ToString ();
   }
}
}
