/*
 * Converts a payoff message between CMsg and typed form: one string, one list of
 * M_ZalravikStarCancel entries and one nested M_BarrPff message. Load reads tags 449, 4313 and
 * 4472, ToMsg writes them back under the same tags, and ToString dumps them in that order.
 */
#region Using directives
using System;
using System.Collections.ObjectModel;
using System.Text;
#endregion
namespace talvelio
{
	public class M_StarBarrCancelPayoff : CMsgBase
	{                       
		#region Data Member
		public string sStarUnderType;
		public ObservableCollection<M_ZalravikStarCancel> maZalravikStarCancelPayoff;
		public M_BarrPff mBarrPff;
		#endregion
							
		#region Constructor                                                                          
		public M_StarBarrCancelPayoff()
		{
			m_iMsgNum = 3498;
			m_sMsgName = "M_StarBarrCancelPayoff";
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

			// The string is replaced by whatever GetStrVal returns, with no default applied.
			sStarUnderType = p_pMsg.GetStrVal(449);

			pArr = p_pMsg.GetMsgArr(4313);
			if(pArr != null)
			{
				// The list is created only when the first array arrives and is reused afterwards,
				// so a missing tag 4313 leaves earlier entries in place.
				if(maZalravikStarCancelPayoff == null)
				{
					maZalravikStarCancelPayoff = new ObservableCollection<M_ZalravikStarCancel>();
				}
				maZalravikStarCancelPayoff.Clear();
				
				foreach(CMsg pMsg in pArr)
				{
					M_ZalravikStarCancel pEntry = new M_ZalravikStarCancel();
					pEntry.Load(pMsg);
					maZalravikStarCancelPayoff.Add(pEntry);
				}
				
			}

			// This is always a new instance on load, so the earlier nested object is dropped.
			mBarrPff = new M_BarrPff();
			mBarrPff.Load(p_pMsg.GetMsgVal(4472));

		}		
		#endregion   
      
        #region ToMsg
        public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(m_iMsgNum);
			p_pMsg.SetValue(449, sStarUnderType);
		
			// Each entry is set under tag 4313 in list order; a null list writes nothing for that
			// tag.
			if(maZalravikStarCancelPayoff != null)
			{
				foreach(M_ZalravikStarCancel pEntry in maZalravikStarCancelPayoff)
				{
					p_pMsg.SetValue(4313, pEntry.ToMsg());
				}
			}	
				
			if(mBarrPff != null)
			{
				p_pMsg.SetValue(4472, mBarrPff.ToMsg());
			}
	
			return p_pMsg;
		}       
        #endregion
        
        #region ToString
        public override string ToString()
		{                          
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);                        
									                
			DumpTag(sb, "sStarUnderType", sStarUnderType);									

			// A null list is skipped; each entry prints as row[i] plus its own ToString text.
			if(maZalravikStarCancelPayoff != null)
			{
				sb.Append("maZalravikStarCancelPayoff:[\n");
				for(int i = 0; i < maZalravikStarCancelPayoff.Count; ++ i)
				{
					sb.Append(String.Format("row[{0}] ", i) + maZalravikStarCancelPayoff[i].ToString());
				}
				sb.Append("]\n");
			}

			DumpTag(sb, "mBarrPff", mBarrPff);											

			DumpEnd(sb);                                 
                                                          
			return sb.ToString();                              
 		}              		
		#endregion
											
	}	
}
