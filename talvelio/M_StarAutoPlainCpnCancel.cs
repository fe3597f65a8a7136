/*
 * Converts a composite message between CMsg and typed form: seven single nested messages and three
 * lists, each under its own numeric tag. Load creates a child for each single tag, lets it load
 * itself, and refills the lists from arrays. ToMsg rebuilds the message from the non-null children
 * in the same order, and ToString dumps the fields in that order too. Tags 4532 to 4537 hold the
 * same kinds of parts as in M_EqAccr and are handled the same way.
 */
#region Using directives
using System;
using System.Collections.ObjectModel;
using System.Text;
#endregion
namespace talvelio
{
	public class M_StarAutoPlainCpnCancel : CMsgBase
	{                       
		#region Data Member                                                                                       
		public M_MonDataStar mMonDataStar;
		public M_StarSched mStarSched;
		public M_McParam mMcParam;
		public M_SensitivityB mSensitivityB;
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		public ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_StarAutoPlainCpnCancelPayoff mStarAutoPlainCpnCancelPayoff;			
		#endregion
							
		#region Constructor                                                                          
		public M_StarAutoPlainCpnCancel()
		{
			m_iMsgNum = 3507;
			m_sMsgName = "M_StarAutoPlainCpnCancel";
		}
		#endregion

        #region Load                                                                                                   
        public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			
			// The message number is checked through CheckMsgNum before any child is built.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> pArr = null;

			// Every single child is replaced by a new object on each load, whether or not its tag
			// is present, so code that kept an earlier child no longer sees what this object
			// holds.
			mMonDataStar = new M_MonDataStar();
			mMonDataStar.Load(p_pMsg.GetMsgVal(4442));

			mStarSched = new M_StarSched();
			mStarSched.Load(p_pMsg.GetMsgVal(4446));

			mMcParam = new M_McParam();
			mMcParam.Load(p_pMsg.GetMsgVal(4529));

			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

			// If tag 4533 is absent, the list keeps its earlier entries, or stays null on a first
			// load.
			pArr = p_pMsg.GetMsgArr(4533);
			if(pArr != null)
			{
				// The collection is made once and then reused, so bindings to it see Clear and Add
				// changes rather than a new object.
				if(maUnderSpecB == null)
				{
					maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				}
				maUnderSpecB.Clear();
				
				// Element order follows the array, so index 0 is the first element of tag 4533.
				foreach(CMsg pMsg in pArr)
				{
					M_UnderSpecB pEntry = new M_UnderSpecB();
					pEntry.Load(pMsg);
					maUnderSpecB.Add(pEntry);
				}
				
			}

			pArr = p_pMsg.GetMsgArr(4534);
			if(pArr != null)
			{
				if(maUnderData == null)
				{
					maUnderData = new ObservableCollection<M_UnderData>();
				}
				maUnderData.Clear();
				
				foreach(CMsg pMsg in pArr)
				{
					M_UnderData pEntry = new M_UnderData();
					pEntry.Load(pMsg);
					maUnderData.Add(pEntry);
				}
				
			}

			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));

			pArr = p_pMsg.GetMsgArr(4536);
			if(pArr != null)
			{
				if(maRisklessCrv == null)
				{
					maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				}
				maRisklessCrv.Clear();
				
				foreach(CMsg pMsg in pArr)
				{
					M_RateCrvB pEntry = new M_RateCrvB();
					pEntry.Load(pMsg);
					maRisklessCrv.Add(pEntry);
				}
				
			}

			// The discount curve is a single message of the same type as the riskless list
			// entries, read from its own tag.
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

			// The payoff child is loaded last; its tag 4542 must match the one ToMsg uses.
			mStarAutoPlainCpnCancelPayoff = new M_StarAutoPlainCpnCancelPayoff();
			mStarAutoPlainCpnCancelPayoff.Load(p_pMsg.GetMsgVal(4542));

		}		
		#endregion   
      
        #region ToMsg
        public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(m_iMsgNum);

			if(mMonDataStar != null)
			{
				p_pMsg.SetValue(4442, mMonDataStar.ToMsg());
			}
	
			if(mStarSched != null)
			{
				p_pMsg.SetValue(4446, mStarSched.ToMsg());
			}
	
			if(mMcParam != null)
			{
				p_pMsg.SetValue(4529, mMcParam.ToMsg());
			}
	
			if(mSensitivityB != null)
			{
				p_pMsg.SetValue(4532, mSensitivityB.ToMsg());
			}
	
			// Entries share tag 4533, with one SetValue call each in list order; an empty list
			// adds nothing, the same as a null one.
			if(maUnderSpecB != null)
			{
				foreach(M_UnderSpecB pEntry in maUnderSpecB)
				{
					p_pMsg.SetValue(4533, pEntry.ToMsg());
				}
			}	
				
			if(maUnderData != null)
			{
				foreach(M_UnderData pEntry in maUnderData)
				{
					p_pMsg.SetValue(4534, pEntry.ToMsg());
				}
			}	
				
			if(mInstInfo != null)
			{
				p_pMsg.SetValue(4535, mInstInfo.ToMsg());
			}
	
			if(maRisklessCrv != null)
			{
				foreach(M_RateCrvB pEntry in maRisklessCrv)
				{
					p_pMsg.SetValue(4536, pEntry.ToMsg());
				}
			}	
				
			if(mDcntCrv != null)
			{
				p_pMsg.SetValue(4537, mDcntCrv.ToMsg());
			}
	
			// A null payoff is left out of the message rather than written as an empty entry.
			if(mStarAutoPlainCpnCancelPayoff != null)
			{
				p_pMsg.SetValue(4542, mStarAutoPlainCpnCancelPayoff.ToMsg());
			}
	
			return p_pMsg;
		}       
        #endregion
        
        #region ToString
        public override string ToString()
		{                          
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);                        
									                
			DumpTag(sb, "mMonDataStar", mMonDataStar);											

			DumpTag(sb, "mStarSched", mStarSched);											

			DumpTag(sb, "mMcParam", mMcParam);											

			DumpTag(sb, "mSensitivityB", mSensitivityB);											

			// A null list prints nothing; otherwise each entry prints as row[i] followed by its
			// own text, so three entries give row[0], row[1] and row[2] inside the brackets.
			if(maUnderSpecB != null)
			{
				sb.Append("maUnderSpecB:[\n");
				for(int i = 0; i < maUnderSpecB.Count; ++ i)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				}
				sb.Append("]\n");
			}

			if(maUnderData != null)
			{
				sb.Append("maUnderData:[\n");
				for(int i = 0; i < maUnderData.Count; ++ i)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				}
				sb.Append("]\n");
			}

			DumpTag(sb, "mInstInfo", mInstInfo);											

			if(maRisklessCrv != null)
			{
				sb.Append("maRisklessCrv:[\n");
				for(int i = 0; i < maRisklessCrv.Count; ++ i)
				{
					sb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				}
				sb.Append("]\n");
			}

			DumpTag(sb, "mDcntCrv", mDcntCrv);											

			DumpTag(sb, "mStarAutoPlainCpnCancelPayoff", mStarAutoPlainCpnCancelPayoff);											

			DumpEnd(sb);                                 
                                                          
			return sb.ToString();                              
 		}              		
		#endregion
											
	}	
}
