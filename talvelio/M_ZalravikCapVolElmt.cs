/*
 * Converts message number 2137, one point made of a number under tag 636 and a nested message
 * under tag 695, between a CMsg and fields. The methods handle both in that tag order.
 */
using System;
using System.Text;

namespace talvelio
{
public class M_ZalravikCapVolElmt : CMsgBase
{
   public M_Tiv mTivMatur;
   public Double? dVol = null;

   public M_ZalravikCapVolElmt ()
   {
      m_iMsgNum = 2137;
      m_sMsgName = "M_ZalravikCapVolElmt";
   }

   public override void Load (CMsg p_pMsg)
   {
      if (p_pMsg == null)
         return;
      CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());

      dVol = p_pMsg.GetDblVal (636);

      // Rebuilt on every Load of a non-null message, even when tag 695 is missing, so ToMsg then
      // writes tag 695.
      mTivMatur = new M_Tiv ();
      mTivMatur.Load (p_pMsg.GetMsgVal (695));
   }

   public override CMsg ToMsg()
   {
      CMsg pmMsg = new CMsg (m_iMsgNum);

      pmMsg.SetValue (636, dVol);
      if (mTivMatur != null)   pmMsg.SetValue (695, mTivMatur.ToMsg ());

      return pmMsg;
   }

   public override String ToString ()
   {
      StringBuilder buf = DumpBegin (m_iMsgNum, m_sMsgName);

      DumpTag (buf, "dVol", dVol);
      DumpTag (buf, "mTivMatur", mTivMatur);

      DumpEnd (buf);

      return buf.ToString ();
   }
}
}
