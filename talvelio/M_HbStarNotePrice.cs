/*
 * Maps message 4279 to and from three parts: a list of M_IrNoteCF values under tag 4917, a single
 * M_IrNoteCF under 4918 and an M_HbTotalValue under 4919. Load fills the fields from a CMsg, ToMsg
 * rebuilds a CMsg with the same tags, and ToString dumps the fields in the same order.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

//==============================================
// M_HbStarNotePrice
//============================

namespace talvelio
{
    public class M_HbStarNotePrice:CMsgBase
    {
        public M_HbStarNotePrice()
        {
            m_iMsgNum = 4279;
            m_sMsgName = "M_HbStarNotePrice";
        }

        public ObservableCollection<M_IrNoteCF> maHbNoteRdmValue;
		public M_IrNoteCF mHbNoteMtrValue;
		public M_HbTotalValue mHbTotalValue;

		public override void Load(CMsg p_pMsg)
        {
           if(p_pMsg == null)   return;

            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
           ObservableCollection<CMsg> aMsg = null;
           aMsg = p_pMsg.GetMsgArr(4917);
           // The list is refilled in place only when tag 4917 is present. Otherwise its previous
           // contents, or null, remain.
           if (aMsg != null)
           {
               if (this.maHbNoteRdmValue == null)
                  {
                      this.maHbNoteRdmValue = new ObservableCollection<M_IrNoteCF>();
                  }
               this.maHbNoteRdmValue.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_IrNoteCF arrM = new M_IrNoteCF();
                   arrM.Load(m);
                   maHbNoteRdmValue.Add(arrM);

               }
            }

               // Both single members are recreated on every non-null load, whatever the message
               // holds, so ToMsg always writes tags 4918 and 4919 afterwards. The same M_IrNoteCF
               // type serves here and for the list rows, so a change to it affects both.
               this.mHbNoteMtrValue = new M_IrNoteCF();
               this.mHbNoteMtrValue.Load(p_pMsg.GetMsgVal(4918));

               this.mHbTotalValue = new M_HbTotalValue();
               this.mHbTotalValue.Load(p_pMsg.GetMsgVal(4919));


        }

        public override CMsg ToMsg()
            {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if(maHbNoteRdmValue != null)
               {
               foreach (M_IrNoteCF m in maHbNoteRdmValue)
               {
                   // Each row becomes its own SetValue call under 4917, keeping list order. A null
                   // and an empty list both write nothing.
                   pMsg.SetValue(4917, m.ToMsg());
               }
           }
            if(mHbNoteMtrValue != null)
               {
               pMsg.SetValue(4918, this.mHbNoteMtrValue.ToMsg());
            
            }            if(mHbTotalValue != null)
               {
               pMsg.SetValue(4919, this.mHbTotalValue.ToMsg());
            
            }            return pMsg;
         }

         public override string ToString()
            {
           StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            if(maHbNoteRdmValue != null)
           {
               pSb.Append("maHbNoteRdmValue:[\n");
           for (int i = 0; i < maHbNoteRdmValue.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maHbNoteRdmValue[i].ToString());
               }
           pSb.Append("]\n");
           }
           CMsgBase.DumpTag(pSb, "mHbNoteMtrValue", mHbNoteMtrValue);
		CMsgBase.DumpTag(pSb, "mHbTotalValue", mHbTotalValue);
		CMsgBase.DumpEnd(pSb);
           return pSb.ToString();
       }
    }

}
