/*
 * Maps a composite message to typed parts and back: six single nested messages and three lists,
 * each under its own numeric tag. Load builds a child object for each tag and lets it load itself,
 * and refills the lists from arrays. ToMsg asks each non-null child for its own message and sets
 * it under the same tag. ToString dumps the fields in that same order. The tag for a field must
 * match between Load and ToMsg, or a round trip drops it.
 */
#region Using directives
using System;
using System.Collections.ObjectModel;
using System.Text;
#endregion
namespace talvelio
{
	public class M_EqAccr : CMsgBase
	{                       
		#region Data Member                                                                                       
		public M_OptAccr mOptAccr;
		public M_MonAccr mMonAccr;
		public M_SensitivityB mSensitivityB;
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		public ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_OptSched mOptSched;			
		#endregion
							
		#region Constructor                                                                          
		public M_EqAccr()
		{
			m_iMsgNum = 3558;
			m_sMsgName = "M_EqAccr";
		}
		#endregion

        #region Load                                                                                                   
        public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			
			// The incoming number is compared with this type's number before any field is touched;
			// CheckMsgNum decides what happens on a mismatch.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> pArr = null;

			// Each single child is a new instance on every load of a non-null message, created
			// before knowing whether tag 4501 holds anything, so an earlier object in this field
			// is dropped rather than updated.
			mOptAccr = new M_OptAccr();
			mOptAccr.Load(p_pMsg.GetMsgVal(4501));

			mMonAccr = new M_MonAccr();
			mMonAccr.Load(p_pMsg.GetMsgVal(4510));

			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

			// A missing list tag keeps the previous list, or leaves it null.
			pArr = p_pMsg.GetMsgArr(4533);
			if(pArr != null)
			{
				// The existing collection is kept and cleared rather than replaced, so code
				// holding a reference to it, or listening to its change events, keeps seeing the
				// same instance.
				if(maUnderSpecB == null)
				{
					maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				}
				maUnderSpecB.Clear();
				
				// Entries are added in message order, one new object per element; an empty array
				// leaves the list empty but not null.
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

			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));

		}		
		#endregion   
      
        #region ToMsg
        public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(m_iMsgNum);

			if(mOptAccr != null)
			{
				p_pMsg.SetValue(4501, mOptAccr.ToMsg());
			}
	
			if(mMonAccr != null)
			{
				p_pMsg.SetValue(4510, mMonAccr.ToMsg());
			}
	
			if(mSensitivityB != null)
			{
				p_pMsg.SetValue(4532, mSensitivityB.ToMsg());
			}
	
			// Each entry is set under tag 4533 in its own call, in list order, which is the tag
			// Load reads back as an array; both a null list and an empty one write nothing.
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
	
			if(mOptSched != null)
			{
				p_pMsg.SetValue(4566, mOptSched.ToMsg());
			}
	
			return p_pMsg;
		}       
        #endregion
        
        #region ToString
        public override string ToString()
		{                          
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);                        
									                
			DumpTag(sb, "mOptAccr", mOptAccr);											

			DumpTag(sb, "mMonAccr", mMonAccr);											

			DumpTag(sb, "mSensitivityB", mSensitivityB);											

			// Lists are dumped by hand instead of through DumpTag: a null list is left out, an
			// empty one prints only its header and closing bracket, and two entries print row[0]
			// then row[1], each followed by that entry's own text.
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

			DumpTag(sb, "mOptSched", mOptSched);											

			DumpEnd(sb);                                 
                                                          
			return sb.ToString();                              
 		}              		
		#endregion
											
	}	
}
