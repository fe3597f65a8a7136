/*
 * Maps message 4351 to and from five parts: an integer under tag 383, a double under 615, a list
 * of M_DeltaOut rows under 4594, one M_FxVegaOut under 4613 and a list of M_VegaOut rows under
 * 4719. Load reads the scalars directly, refills the lists in place and recreates the single
 * member. ToMsg writes the same tags in the same order, and ToString dumps them.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

//==============================================
// M_IrCapFloorCFEffSens
//============================

namespace talvelio
{
    public class M_IrCapFloorCFEffSens:CMsgBase
    {
        public M_IrCapFloorCFEffSens()
        {
            m_iMsgNum = 4351;
            m_sMsgName = "M_IrCapFloorCFEffSens";
        }

        public Nullable<Int32> iPeriodNo = null;
		public Nullable<Double> dTheta = null;
		public ObservableCollection<M_DeltaOut> maDeltaOut;
		public M_FxVegaOut mFxVegaOut;
		public ObservableCollection<M_VegaOut> maVegaOut;

		public override void Load(CMsg p_pMsg)
        {
           if(p_pMsg == null)   return;

            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
           ObservableCollection<CMsg> aMsg = null;
           // The scalars are overwritten with whatever GetIntVal and GetDblVal return. The lists
           // below differ: they keep their old contents when their tag is missing.
           iPeriodNo = p_pMsg.GetIntVal(383);
           dTheta = p_pMsg.GetDblVal(615);
           aMsg = p_pMsg.GetMsgArr(4594);
           // A present tag clears and refills the existing collection, keeping the same instance
           // for anything bound to it. An absent tag leaves the list untouched, possibly null.
           if (aMsg != null)
           {
               if (this.maDeltaOut == null)
                  {
                      this.maDeltaOut = new ObservableCollection<M_DeltaOut>();
                  }
               this.maDeltaOut.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_DeltaOut arrM = new M_DeltaOut();
                   arrM.Load(m);
                   maDeltaOut.Add(arrM);

               }
            }

               // This member is created on every non-null load, so afterwards mFxVegaOut is never
               // null and ToMsg always writes tag 4613.
               this.mFxVegaOut = new M_FxVegaOut();
               this.mFxVegaOut.Load(p_pMsg.GetMsgVal(4613));

           aMsg = p_pMsg.GetMsgArr(4719);
           if (aMsg != null)
           {
               if (this.maVegaOut == null)
                  {
                      this.maVegaOut = new ObservableCollection<M_VegaOut>();
                  }
               this.maVegaOut.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_VegaOut arrM = new M_VegaOut();
                   arrM.Load(m);
                   maVegaOut.Add(arrM);

               }
            }


        }

        public override CMsg ToMsg()
            {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // The nullable scalars are passed to SetValue as they are, including null.
            pMsg.SetValue(383, iPeriodNo);
		pMsg.SetValue(615, dTheta);
		if(maDeltaOut != null)
               {
               foreach (M_DeltaOut m in maDeltaOut)
               {
                   // Each delta row is one SetValue call on 4594, in list order. A null and an
                   // empty list both write nothing, as does the vega list below on 4719.
                   pMsg.SetValue(4594, m.ToMsg());
               }
           }
            if(mFxVegaOut != null)
               {
               pMsg.SetValue(4613, this.mFxVegaOut.ToMsg());
            
            }            if(maVegaOut != null)
               {
               foreach (M_VegaOut m in maVegaOut)
               {
                   pMsg.SetValue(4719, m.ToMsg());
               }
           }
            return pMsg;
         }

         public override string ToString()
            {
           StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            CMsgBase.DumpTag(pSb, "iPeriodNo", iPeriodNo);
		CMsgBase.DumpTag(pSb, "dTheta", dTheta);
		if(maDeltaOut != null)
           {
               pSb.Append("maDeltaOut:[\n");
           for (int i = 0; i < maDeltaOut.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maDeltaOut[i].ToString());
               }
           pSb.Append("]\n");
           }
           // An empty list still prints its brackets, while a null one is skipped. Rows are
           // numbered from zero, so two vega rows print as row[0] and row[1].
           CMsgBase.DumpTag(pSb, "mFxVegaOut", mFxVegaOut);
		if(maVegaOut != null)
           {
               pSb.Append("maVegaOut:[\n");
           for (int i = 0; i < maVegaOut.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maVegaOut[i].ToString());
               }
           pSb.Append("]\n");
           }
           CMsgBase.DumpEnd(pSb);
           return pSb.ToString();
       }
    }

}
