/*
 * Converts a message with two single totals and three lists between CMsg and typed form. Load
 * fills the primary and secondary totals from tags 4512 and 4513 and the lists from tags 4514 to
 * 4516. ToMsg writes the same tags back in the same order and skips null children, and ToString
 * dumps each field. The two term-value lists share an element type and are kept apart only by
 * their tags.
 */
#region Using directives
using System;
using System.Collections.ObjectModel;
using System.Text;
#endregion
namespace talvelio
{
	public class M_FxSeriesValOut : CMsgBase
	{                       
		#region Data Member                                                                                       
		public M_FxTotal mFxPrimTotal;
		public M_FxTotal mFxSecTotal;
		public ObservableCollection<M_FxTermVal> maFxPrimTermVal;
		public ObservableCollection<M_FxTermVal> maFxSecTermVal;
		public ObservableCollection<M_TermData> maTermData;			
		#endregion
							
		#region Constructor                                                                          
		public M_FxSeriesValOut()
		{
			m_iMsgNum = 3472;
			m_sMsgName = "M_FxSeriesValOut";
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

			// Both totals use the same type and differ only by tag; swapping 4512 and 4513 here
			// without doing the same in ToMsg would swap them on a round trip.
			mFxPrimTotal = new M_FxTotal();
			mFxPrimTotal.Load(p_pMsg.GetMsgVal(4512));

			mFxSecTotal = new M_FxTotal();
			mFxSecTotal.Load(p_pMsg.GetMsgVal(4513));

			pArr = p_pMsg.GetMsgArr(4514);
			if(pArr != null)
			{
				// The list is created only the first time an array arrives; when tag 4514 is
				// absent, whatever the list held before stays.
				if(maFxPrimTermVal == null)
				{
					maFxPrimTermVal = new ObservableCollection<M_FxTermVal>();
				}
				// Clearing first means a reload replaces the entries instead of appending to them.
				maFxPrimTermVal.Clear();
				
				foreach(CMsg pMsg in pArr)
				{
					M_FxTermVal pEntry = new M_FxTermVal();
					pEntry.Load(pMsg);
					maFxPrimTermVal.Add(pEntry);
				}
				
			}

			pArr = p_pMsg.GetMsgArr(4515);
			if(pArr != null)
			{
				if(maFxSecTermVal == null)
				{
					maFxSecTermVal = new ObservableCollection<M_FxTermVal>();
				}
				maFxSecTermVal.Clear();
				
				foreach(CMsg pMsg in pArr)
				{
					M_FxTermVal pEntry = new M_FxTermVal();
					pEntry.Load(pMsg);
					maFxSecTermVal.Add(pEntry);
				}
				
			}

			// Term data is added in message order. Index i here is not tied to index i of the
			// term value lists by any code shown.
			pArr = p_pMsg.GetMsgArr(4516);
			if(pArr != null)
			{
				if(maTermData == null)
				{
					maTermData = new ObservableCollection<M_TermData>();
				}
				maTermData.Clear();
				
				foreach(CMsg pMsg in pArr)
				{
					M_TermData pEntry = new M_TermData();
					pEntry.Load(pMsg);
					maTermData.Add(pEntry);
				}
				
			}

		}		
		#endregion   
      
        #region ToMsg
        public override CMsg ToMsg()
		{
			// The new message carries this type's number, which Load checks on the receiving side.
			CMsg p_pMsg = new CMsg(m_iMsgNum);

			if(mFxPrimTotal != null)
			{
				p_pMsg.SetValue(4512, mFxPrimTotal.ToMsg());
			}
	
			if(mFxSecTotal != null)
			{
				p_pMsg.SetValue(4513, mFxSecTotal.ToMsg());
			}
	
			// A null list is skipped; otherwise every entry becomes its own message set under tag
			// 4514, keeping list order.
			if(maFxPrimTermVal != null)
			{
				foreach(M_FxTermVal pEntry in maFxPrimTermVal)
				{
					p_pMsg.SetValue(4514, pEntry.ToMsg());
				}
			}	
				
			if(maFxSecTermVal != null)
			{
				foreach(M_FxTermVal pEntry in maFxSecTermVal)
				{
					p_pMsg.SetValue(4515, pEntry.ToMsg());
				}
			}	
				
			if(maTermData != null)
			{
				foreach(M_TermData pEntry in maTermData)
				{
					p_pMsg.SetValue(4516, pEntry.ToMsg());
				}
			}	
				
			return p_pMsg;
		}       
        #endregion
        
        #region ToString
        public override string ToString()
		{                          
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);                        
									                
			DumpTag(sb, "mFxPrimTotal", mFxPrimTotal);											

			DumpTag(sb, "mFxSecTotal", mFxSecTotal);											

			if(maFxPrimTermVal != null)
			{
				sb.Append("maFxPrimTermVal:[\n");
				// Row indices start at zero and follow collection order, so row[0] is the first
				// entry Load added.
				for(int i = 0; i < maFxPrimTermVal.Count; ++ i)
				{
					sb.Append(String.Format("row[{0}] ", i) + maFxPrimTermVal[i].ToString());
				}
				sb.Append("]\n");
			}

			if(maFxSecTermVal != null)
			{
				sb.Append("maFxSecTermVal:[\n");
				for(int i = 0; i < maFxSecTermVal.Count; ++ i)
				{
					sb.Append(String.Format("row[{0}] ", i) + maFxSecTermVal[i].ToString());
				}
				sb.Append("]\n");
			}

			if(maTermData != null)
			{
				// Term data is printed last, after both term-value lists, matching the order used
				// in ToMsg.
				sb.Append("maTermData:[\n");
				for(int i = 0; i < maTermData.Count; ++ i)
				{
					sb.Append(String.Format("row[{0}] ", i) + maTermData[i].ToString());
				}
				sb.Append("]\n");
			}

			DumpEnd(sb);                                 
                                                          
			return sb.ToString();                              
 		}              		
		#endregion
											
	}	
}
