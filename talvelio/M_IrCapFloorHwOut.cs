/*
 * Maps message 4386 to three lists: M_IrHwCalibParamOut rows under tag 4660, M_IrCapFloorPrice
 * rows under 4985 and M_IrCapFloorEffSens rows under 4988. Load refills each list from its array,
 * ToMsg flattens each list back into repeated values under its tag, and ToString prints each list
 * with numbered rows. The class holds no scalar or single nested member, so all of its content
 * lives in these lists.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

//==============================================
// M_IrCapFloorHwOut
//============================

namespace talvelio
{
    public class M_IrCapFloorHwOut:CMsgBase
    {
        public M_IrCapFloorHwOut()
        {
            m_iMsgNum = 4386;
            m_sMsgName = "M_IrCapFloorHwOut";
        }

        public ObservableCollection<M_IrHwCalibParamOut> maIrHwCalibParamOut;
		public ObservableCollection<M_IrCapFloorPrice> maIrCapFloorPrice;
		public ObservableCollection<M_IrCapFloorEffSens> maIrCapFloorEffSens;

		public override void Load(CMsg p_pMsg)
        {
           // A null message returns at once, leaving all three lists as they were.
           if(p_pMsg == null)   return;

            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
           ObservableCollection<CMsg> aMsg = null;
           aMsg = p_pMsg.GetMsgArr(4660);
           // The three lists are handled independently. A missing tag leaves that list as it was,
           // possibly null or still holding rows from an earlier load. A present tag clears the
           // same instance and adds one freshly loaded element per array entry.
           if (aMsg != null)
           {
               if (this.maIrHwCalibParamOut == null)
                      {
                          this.maIrHwCalibParamOut = new ObservableCollection<M_IrHwCalibParamOut>();
                      }
               this.maIrHwCalibParamOut.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_IrHwCalibParamOut arrM = new M_IrHwCalibParamOut();
                   arrM.Load(m);
                   maIrHwCalibParamOut.Add(arrM);

               }
            }
           aMsg = p_pMsg.GetMsgArr(4985);
           if (aMsg != null)
           {
               if (this.maIrCapFloorPrice == null)
                  {
                      this.maIrCapFloorPrice = new ObservableCollection<M_IrCapFloorPrice>();
                  }
               this.maIrCapFloorPrice.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_IrCapFloorPrice arrM = new M_IrCapFloorPrice();
                   arrM.Load(m);
                   maIrCapFloorPrice.Add(arrM);

               }
            }
           aMsg = p_pMsg.GetMsgArr(4988);
           if (aMsg != null)
           {
               if (this.maIrCapFloorEffSens == null)
                  {
                      this.maIrCapFloorEffSens = new ObservableCollection<M_IrCapFloorEffSens>();
                  }
               this.maIrCapFloorEffSens.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_IrCapFloorEffSens arrM = new M_IrCapFloorEffSens();
                   arrM.Load(m);
                   maIrCapFloorEffSens.Add(arrM);

               }
            }


        }

        public override CMsg ToMsg()
            {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Lists are written in the fixed order 4660, 4985, 4988, each element as its own
            // SetValue call. A null list and an empty list both contribute nothing, so the two
            // cannot be told apart in the built message.
            if(maIrHwCalibParamOut != null)
               {
               foreach (M_IrHwCalibParamOut m in maIrHwCalibParamOut)
               {
                   pMsg.SetValue(4660, m.ToMsg());
               }
           }
            if(maIrCapFloorPrice != null)
               {
               foreach (M_IrCapFloorPrice m in maIrCapFloorPrice)
               {
                   pMsg.SetValue(4985, m.ToMsg());
               }
           }
            if(maIrCapFloorEffSens != null)
               {
               foreach (M_IrCapFloorEffSens m in maIrCapFloorEffSens)
               {
                   pMsg.SetValue(4988, m.ToMsg());
               }
           }
            return pMsg;
         }

         public override string ToString()
            {
           StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            // A null list is left out of the dump, and an empty one prints just its brackets. Each
            // element line starts with row[i], using its zero-based index; for two price rows, the
            // lines begin row[0] and row[1].
            if(maIrHwCalibParamOut != null)
           {
               pSb.Append("maIrHwCalibParamOut:[\n");
           for (int i = 0; i < maIrHwCalibParamOut.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maIrHwCalibParamOut[i].ToString());
               }
           pSb.Append("]\n");
           }
           if(maIrCapFloorPrice != null)
           {
               pSb.Append("maIrCapFloorPrice:[\n");
           for (int i = 0; i < maIrCapFloorPrice.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maIrCapFloorPrice[i].ToString());
               }
           pSb.Append("]\n");
           }
           if(maIrCapFloorEffSens != null)
           {
               pSb.Append("maIrCapFloorEffSens:[\n");
           for (int i = 0; i < maIrCapFloorEffSens.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maIrCapFloorEffSens[i].ToString());
               }
           pSb.Append("]\n");
           }
           CMsgBase.DumpEnd(pSb);
           return pSb.ToString();
       }
    }

}
