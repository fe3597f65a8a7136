/*
 * Converts a barrier message between CMsg and typed form: two strings, one nested observation
 * message, and two lists of the same element type. Load reads the strings from tags 135 and 935,
 * the nested message from 4448, and the lists from 4451 and 4455. ToMsg writes them back under the
 * same tags, and ToString dumps them in that order.
 */
#region Using directives
using System;
using System.Collections.ObjectModel;
using System.Text;
#endregion
namespace talvelio
{
	public class M_HydraBarr : CMsgBase
	{                       
		#region Data Member
		public string sBarrUndTchType;
		public string sHitOrExpiry;
		public M_BarrObs mEqBarrObs;
		public ObservableCollection<M_UnderSglBarr> maUnderSglBarr;
		public ObservableCollection<M_UnderSglBarr> maSubUnderSglBarr;
		#endregion
							
		#region Constructor                                                                          
		public M_HydraBarr()
		{
			m_iMsgNum = 3414;
			m_sMsgName = "M_HydraBarr";
		}
		#endregion

        #region Load                                                                                                   
        public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> pArr = null;

			// Strings are overwritten with whatever GetStrVal returns for the tag, unlike the
			// lists below, which keep their contents when their tag is absent.
			sBarrUndTchType = p_pMsg.GetStrVal(135);

			sHitOrExpiry = p_pMsg.GetStrVal(935);

			// This is always a new instance on load, so the earlier object in this field is
			// discarded.
			mEqBarrObs = new M_BarrObs();
			mEqBarrObs.Load(p_pMsg.GetMsgVal(4448));
            
			pArr = p_pMsg.GetMsgArr(4451);
			if(pArr != null)
			{
				if(maUnderSglBarr == null)
				{
					maUnderSglBarr = new ObservableCollection<M_UnderSglBarr>();
				}
				maUnderSglBarr.Clear();
				
				foreach(CMsg pMsg in pArr)
				{
					M_UnderSglBarr pEntry = new M_UnderSglBarr();
					pEntry.Load(pMsg);
					maUnderSglBarr.Add(pEntry);
				}
				
			}

			// The second list has the same element type as the first, and only tag 4455 tells them
			// apart, so mixing up the tags would swap their contents on a round trip.
			pArr = p_pMsg.GetMsgArr(4455);
			if(pArr != null)
			{
				if(maSubUnderSglBarr == null)
				{
					maSubUnderSglBarr = new ObservableCollection<M_UnderSglBarr>();
				}
				maSubUnderSglBarr.Clear();
				
				foreach(CMsg pMsg in pArr)
				{
					M_UnderSglBarr pEntry = new M_UnderSglBarr();
					pEntry.Load(pMsg);
					maSubUnderSglBarr.Add(pEntry);
				}
				
			}
            
		}		
		#endregion   
      
        #region ToMsg
        public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(m_iMsgNum);
			// Both strings are set without a null check, while the nested message and the lists
			// below are written only when present.
			p_pMsg.SetValue(135, sBarrUndTchType);
			p_pMsg.SetValue(935, sHitOrExpiry);			
			if(mEqBarrObs != null)
			{
				p_pMsg.SetValue(4448, mEqBarrObs.ToMsg());
			}			
			if(maUnderSglBarr != null)
			{
				foreach(M_UnderSglBarr pEntry in maUnderSglBarr)
				{
					// There is one SetValue call per entry under the same tag, in list order.
					p_pMsg.SetValue(4451, pEntry.ToMsg());
				}
			}	
						
			if(maSubUnderSglBarr != null)
			{
				foreach(M_UnderSglBarr pEntry in maSubUnderSglBarr)
				{
					p_pMsg.SetValue(4455, pEntry.ToMsg());
				}
			}				
            
			return p_pMsg;
		}       
        #endregion
        
        #region ToString
        public override string ToString()
		{                          
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);                        
									                
			DumpTag(sb, "sBarrUndTchType", sBarrUndTchType);									

			DumpTag(sb, "sHitOrExpiry", sHitOrExpiry);									

			DumpTag(sb, "mEqBarrObs", mEqBarrObs);											

			if(maUnderSglBarr != null)
			{
				sb.Append("maUnderSglBarr:[\n");
				for(int i = 0; i < maUnderSglBarr.Count; ++ i)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderSglBarr[i].ToString());
				}
				sb.Append("]\n");
			}

			// A null sub list is left out of the dump; an empty one prints just its brackets.
			if(maSubUnderSglBarr != null)
			{
				sb.Append("maSubUnderSglBarr:[\n");
				for(int i = 0; i < maSubUnderSglBarr.Count; ++ i)
				{
					sb.Append(String.Format("row[{0}] ", i) + maSubUnderSglBarr[i].ToString());
				}
				sb.Append("]\n");
			}
                            
			DumpEnd(sb);                                 
                                                          
			return sb.ToString();                              
 		}              		
		#endregion
											
	}	
}
