/*
 * Converts message 4269 to and from a composite of two lists (tags 2369 and 4898) and six single
 * nested messages (tags 4897, 4899, 4901 to 4903 and 4908). Load walks the tags in field order and
 * hands each element or member to its own Load. ToMsg writes them back in the same order, and
 * ToString dumps them in that order too. Each nested type owns its own tag layout, so this class
 * only knows the tag each child sits under.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

//==============================================
// M_HbNoteDualRngAccrCancel
//============================

namespace talvelio
{
    public class M_HbNoteDualRngAccrCancel:CMsgBase
    {
        public M_HbNoteDualRngAccrCancel()
        {
            m_iMsgNum = 4269;
            m_sMsgName = "M_HbNoteDualRngAccrCancel";
        }

        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
		public M_HbNotionalInfo mHbNotionalInfo;
		public ObservableCollection<M_HbAssetData> maHbAssetData;
		public M_HbQuanto mHbQuanto;
		public M_HbEffSensParam mHbEffSensParam;
		public M_HbCancelable mHbCancelable;
		public M_HbHwMcParam mHbHwMcParam;
		public M_HbDualIdxRngAccr mHbDualIdxRngAccr;

		/// <summary>
		/// Lists stay null when their field is missing;
		/// every single member is replaced by a new object on each load.
		/// </summary>
		public override void Load(CMsg p_pMsg)
        {
           if(p_pMsg == null)   return;

            // The message number is checked before any field is assigned, so a mismatched message
            // reaches CheckMsgNum while this object still holds its earlier state.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
           ObservableCollection<CMsg> aMsg = null;
           aMsg = p_pMsg.GetMsgArr(2369);
           // On a reused object, a list whose tag is missing keeps its earlier rows rather than
           // being emptied. A present tag clears and refills the same collection instance, so an
           // observer sees a reset followed by one add per element.
           if (aMsg != null)
           {
               if (this.maZalravikUnderCorr == null)
                  {
                      this.maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                  }
               this.maZalravikUnderCorr.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_ZalravikUnderCorr arrM = new M_ZalravikUnderCorr();
                   arrM.Load(m);
                   maZalravikUnderCorr.Add(arrM);

               }
            }

               // A new object is created even when nothing sits under 4897, and GetMsgVal's result
               // goes straight to the child's Load, which decides how to treat it. Objects from a
               // previous load that are held elsewhere are detached, not updated.
               this.mHbNotionalInfo = new M_HbNotionalInfo();
               this.mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));

           aMsg = p_pMsg.GetMsgArr(4898);
           if (aMsg != null)
           {
               if (this.maHbAssetData == null)
                      {
                          this.maHbAssetData = new ObservableCollection<M_HbAssetData>();
                      }
               this.maHbAssetData.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_HbAssetData arrM = new M_HbAssetData();
                   arrM.Load(m);
                   maHbAssetData.Add(arrM);

               }
            }

               this.mHbQuanto = new M_HbQuanto();
               this.mHbQuanto.Load(p_pMsg.GetMsgVal(4899));

               this.mHbEffSensParam = new M_HbEffSensParam();
               this.mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));

               this.mHbCancelable = new M_HbCancelable();
               this.mHbCancelable.Load(p_pMsg.GetMsgVal(4902));

               this.mHbHwMcParam = new M_HbHwMcParam();
               this.mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));

               this.mHbDualIdxRngAccr = new M_HbDualIdxRngAccr();
               this.mHbDualIdxRngAccr.Load(p_pMsg.GetMsgVal(4908));


        }

        public override CMsg ToMsg()
            {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Lists are flattened into one SetValue call per element under the list's tag, in
            // collection order. An empty or null list adds nothing.
            if(maZalravikUnderCorr != null)
               {
               foreach (M_ZalravikUnderCorr m in maZalravikUnderCorr)
               {
                   pMsg.SetValue(2369, m.ToMsg());
               }
           }
            // After any Load that got past the null check, all six single members are non-null.
            // Each of them is therefore written back here, even if its tag was absent from the
            // loaded message.
            if(mHbNotionalInfo != null)
               {
               pMsg.SetValue(4897, this.mHbNotionalInfo.ToMsg());
            
            }            if(maHbAssetData != null)
               {
               foreach (M_HbAssetData m in maHbAssetData)
               {
                   pMsg.SetValue(4898, m.ToMsg());
               }
           }
            if(mHbQuanto != null)
               {
               pMsg.SetValue(4899, this.mHbQuanto.ToMsg());
            
            }            if(mHbEffSensParam != null)
               {
               pMsg.SetValue(4901, this.mHbEffSensParam.ToMsg());
            
            }            if(mHbCancelable != null)
               {
               pMsg.SetValue(4902, this.mHbCancelable.ToMsg());
            
            }            if(mHbHwMcParam != null)
               {
               pMsg.SetValue(4903, this.mHbHwMcParam.ToMsg());
            
            }            if(mHbDualIdxRngAccr != null)
               {
               pMsg.SetValue(4908, this.mHbDualIdxRngAccr.ToMsg());
            
            }            return pMsg;
         }

         public override string ToString()
            {
           StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            if(maZalravikUnderCorr != null)
           {
               pSb.Append("maZalravikUnderCorr:[\n");
           for (int i = 0; i < maZalravikUnderCorr.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maZalravikUnderCorr[i].ToString());
               }
           pSb.Append("]\n");
           }
           // Single members go through DumpTag, while lists are printed inline with a row[i]
           // prefix per element. A null list is skipped entirely, and an empty one still prints
           // its opening and closing brackets.
           CMsgBase.DumpTag(pSb, "mHbNotionalInfo", mHbNotionalInfo);
		if(maHbAssetData != null)
           {
               pSb.Append("maHbAssetData:[\n");
           for (int i = 0; i < maHbAssetData.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maHbAssetData[i].ToString());
               }
           pSb.Append("]\n");
           }
           CMsgBase.DumpTag(pSb, "mHbQuanto", mHbQuanto);
		CMsgBase.DumpTag(pSb, "mHbEffSensParam", mHbEffSensParam);
		CMsgBase.DumpTag(pSb, "mHbCancelable", mHbCancelable);
		CMsgBase.DumpTag(pSb, "mHbHwMcParam", mHbHwMcParam);
		CMsgBase.DumpTag(pSb, "mHbDualIdxRngAccr", mHbDualIdxRngAccr);
		CMsgBase.DumpEnd(pSb);
           return pSb.ToString();
       }
    }

}
