/*
 * Maps message 4397 to three date strings (tags 205, 451 and 558) and a list of M_Period rows (tag
 * 4444), and back again. Load fills the fields from a CMsg, ToMsg builds a new CMsg with the same
 * tags, and ToString dumps the fields, so a tag change must be made in both Load and ToMsg.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

//==============================================
// M_CpnSched
//============================

namespace talvelio
{
    public class M_CpnSched:CMsgBase
    {
        public M_CpnSched()
        {
            m_iMsgNum = 4397;
            m_sMsgName = "M_CpnSched";
        }

        public String nEndDate;
		public String nStartDate;
		public String nCalcDate;
		public ObservableCollection<M_Period> maCpnPeriodB;

		public override void Load(CMsg p_pMsg)
        {
           // A null message returns before any field is touched, so a reused object keeps its
           // previous values.
           if(p_pMsg == null)   return;

            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
           ObservableCollection<CMsg> aMsg = null;
           nEndDate = p_pMsg.GetDateVal(205);
           nStartDate = p_pMsg.GetDateVal(451);
           nCalcDate = p_pMsg.GetDateVal(558);
           aMsg = p_pMsg.GetMsgArr(4444);
           // When tag 4444 is absent, the existing list is left as it was, null or not. When it is
           // present, the same collection instance is cleared and refilled, so observers see a
           // reset and then one add per row.
           if (aMsg != null)
           {
               if (this.maCpnPeriodB == null)
                  {
                      this.maCpnPeriodB = new ObservableCollection<M_Period>();
                  }
               this.maCpnPeriodB.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_Period arrM = new M_Period();
                   arrM.Load(m);
                   maCpnPeriodB.Add(arrM);

               }
            }


        }

        public override CMsg ToMsg()
            {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(205, nEndDate);
		pMsg.SetValue(451, nStartDate);
		pMsg.SetValue(558, nCalcDate);
		if(maCpnPeriodB != null)
               {
               foreach (M_Period m in maCpnPeriodB)
               {
                   // Each row is its own SetValue call under the same tag, in list order. A null
                   // list and an empty list both write nothing for 4444.
                   pMsg.SetValue(4444, m.ToMsg());
               }
           }
            return pMsg;
         }

         public override string ToString()
            {
           StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag(pSb, "nEndDate", nEndDate);
		CMsgBase.DumpTag(pSb, "nStartDate", nStartDate);
		CMsgBase.DumpTag(pSb, "nCalcDate", nCalcDate);
		if(maCpnPeriodB != null)
           {
               pSb.Append("maCpnPeriodB:[\n");
           for (int i = 0; i < maCpnPeriodB.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maCpnPeriodB[i].ToString());
               }
           pSb.Append("]\n");
           }
           CMsgBase.DumpEnd(pSb);
           return pSb.ToString();
       }
    }

}
