/*
 * Maps message 4311 to and from a composite of seven single nested messages (tags 4529, 4532,
 * 4535, 4537, 4929, 4930 and 4934) and three lists (tags 4533, 4534 and 4536). Load reads the tags
 * in field order and hands each element to its own Load. ToMsg writes them back in that same order
 * under the same tags, and ToString dumps them in that order as well. M_RateCrvB is both the list
 * row type under 4536 and the single member type under 4537, so a change to it affects both.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

//==============================================
// M_StarPrdic
//============================

namespace talvelio
{
    public class M_StarPrdic:CMsgBase
    {
        public M_StarPrdic()
        {
            m_iMsgNum = 4311;
            m_sMsgName = "M_StarPrdic";
        }

        public M_McParam mMcParam;
		public M_SensitivityB mSensitivityB;
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		public ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_MonDataStarPrdic mMonDataStarPrdic;
		public M_StarPrdicSched mStarPrdicSched;
		public M_StarPrdicPayoff mStarPrdicPayoff;

		/// <summary>
		/// Single members are always recreated on load, while the three lists stay null when their
		/// field is absent.
		/// </summary>
		public override void Load(CMsg p_pMsg)
        {
           // A null message returns before CheckMsgNum runs, so no field changes and the message
           // number is not checked.
           if(p_pMsg == null)   return;

            // The number check runs before any field is assigned, so a message of another type
            // reaches CheckMsgNum while this object still holds its earlier state.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
           ObservableCollection<CMsg> aMsg = null;
           // GetMsgVal's result is handed straight to the new child's Load, so M_McParam decides
           // how an absent tag is treated. The earlier child object, if any, is dropped rather
           // than updated.
           this.mMcParam = new M_McParam();
           this.mMcParam.Load(p_pMsg.GetMsgVal(4529));

               this.mSensitivityB = new M_SensitivityB();
               this.mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

           aMsg = p_pMsg.GetMsgArr(4533);
           // On an object loaded more than once, a missing array tag leaves the list with its
           // previous rows. A present tag clears the existing instance and refills it, so
           // observers see a reset and one add per row rather than a new collection.
           if (aMsg != null)
           {
               if (this.maUnderSpecB == null)
                      {
                          this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                      }
               this.maUnderSpecB.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_UnderSpecB arrM = new M_UnderSpecB();
                   arrM.Load(m);
                   maUnderSpecB.Add(arrM);

               }
            }
           aMsg = p_pMsg.GetMsgArr(4534);
           if (aMsg != null)
           {
               if (this.maUnderData == null)
                      {
                          this.maUnderData = new ObservableCollection<M_UnderData>();
                      }
               this.maUnderData.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_UnderData arrM = new M_UnderData();
                   arrM.Load(m);
                   maUnderData.Add(arrM);

               }
            }

               this.mInstInfo = new M_InstInfo();
               this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));

           aMsg = p_pMsg.GetMsgArr(4536);
           if (aMsg != null)
           {
               if (this.maRisklessCrv == null)
                      {
                          this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                      }
               this.maRisklessCrv.Clear();
               foreach (CMsg m in aMsg)
               {
                   M_RateCrvB arrM = new M_RateCrvB();
                   arrM.Load(m);
                   maRisklessCrv.Add(arrM);

               }
            }

               this.mDcntCrv = new M_RateCrvB();
               this.mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

               this.mMonDataStarPrdic = new M_MonDataStarPrdic();
               this.mMonDataStarPrdic.Load(p_pMsg.GetMsgVal(4929));

               this.mStarPrdicSched = new M_StarPrdicSched();
               this.mStarPrdicSched.Load(p_pMsg.GetMsgVal(4930));

               this.mStarPrdicPayoff = new M_StarPrdicPayoff();
               this.mStarPrdicPayoff.Load(p_pMsg.GetMsgVal(4934));


        }

        public override CMsg ToMsg()
            {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // After any load past the null check, all seven single members are non-null. All seven
            // tags are therefore written here, regardless of what the source message held.
            if(mMcParam != null)
               {
               pMsg.SetValue(4529, this.mMcParam.ToMsg());
            
            }            if(mSensitivityB != null)
               {
               pMsg.SetValue(4532, this.mSensitivityB.ToMsg());
            
            }            if(maUnderSpecB != null)
               {
               // Each list element is a separate SetValue call under the list's tag, in collection
               // order. An empty list writes nothing, the same as a null one.
               foreach (M_UnderSpecB m in maUnderSpecB)
               {
                   pMsg.SetValue(4533, m.ToMsg());
               }
           }
            if(maUnderData != null)
               {
               foreach (M_UnderData m in maUnderData)
               {
                   pMsg.SetValue(4534, m.ToMsg());
               }
           }
            if(mInstInfo != null)
               {
               pMsg.SetValue(4535, this.mInstInfo.ToMsg());
            
            }            if(maRisklessCrv != null)
               {
               foreach (M_RateCrvB m in maRisklessCrv)
               {
                   pMsg.SetValue(4536, m.ToMsg());
               }
           }
            if(mDcntCrv != null)
               {
               pMsg.SetValue(4537, this.mDcntCrv.ToMsg());
            
            }            if(mMonDataStarPrdic != null)
               {
               pMsg.SetValue(4929, this.mMonDataStarPrdic.ToMsg());
            
            }            if(mStarPrdicSched != null)
               {
               pMsg.SetValue(4930, this.mStarPrdicSched.ToMsg());
            
            }            if(mStarPrdicPayoff != null)
               {
               pMsg.SetValue(4934, this.mStarPrdicPayoff.ToMsg());
            
            }            return pMsg;
         }

         public override string ToString()
            {
           StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
            // Single members go through DumpTag, while lists are printed inline with each row
            // prefixed by row[i], using a zero-based index. A null list is omitted entirely, and
            // an empty one prints only its brackets.
            CMsgBase.DumpTag(pSb, "mMcParam", mMcParam);
		CMsgBase.DumpTag(pSb, "mSensitivityB", mSensitivityB);
		if(maUnderSpecB != null)
           {
               pSb.Append("maUnderSpecB:[\n");
           for (int i = 0; i < maUnderSpecB.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
               }
           pSb.Append("]\n");
           }
           if(maUnderData != null)
           {
               pSb.Append("maUnderData:[\n");
           for (int i = 0; i < maUnderData.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
               }
           pSb.Append("]\n");
           }
           CMsgBase.DumpTag(pSb, "mInstInfo", mInstInfo);
		if(maRisklessCrv != null)
           {
               pSb.Append("maRisklessCrv:[\n");
           for (int i = 0; i < maRisklessCrv.Count; i++)
               {
                   pSb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
               }
           pSb.Append("]\n");
           }
           CMsgBase.DumpTag(pSb, "mDcntCrv", mDcntCrv);
		CMsgBase.DumpTag(pSb, "mMonDataStarPrdic", mMonDataStarPrdic);
		CMsgBase.DumpTag(pSb, "mStarPrdicSched", mStarPrdicSched);
		CMsgBase.DumpTag(pSb, "mStarPrdicPayoff", mStarPrdicPayoff);
		CMsgBase.DumpEnd(pSb);
           return pSb.ToString();
       }
    }

}
