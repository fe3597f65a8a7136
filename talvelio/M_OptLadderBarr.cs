/*
 * Converts a ladder barrier message between CMsg and typed form: a nullable strike, a list of
 * plain doubles, a type string and one nested barrier message. Load reads tags 928, 941, 4433 and
 * 4449. ToMsg writes the same tags back, with one call per rung price, and ToString dumps each
 * field.
 */
#region Using directives
using System.Collections.ObjectModel;
using System.Text;
#endregion
namespace talvelio
{
	public class M_OptLadderBarr : CMsgBase
	{                       
		#region Data Member
		public double? dStrike = null;
		public ObservableCollection<double> daRungPrices;
		public string sLadderBarrType;
		public M_SglBarr mSglBarr;
		#endregion
							
		#region Constructor                                                                          
		public M_OptLadderBarr()
		{
			m_iMsgNum = 3444;
			m_sMsgName = "M_OptLadderBarr";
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
		
			dStrike = p_pMsg.GetDblVal(928);

			// Unlike the message lists, this field is assigned the collection that GetDblArr
			// returns instead of being cleared and refilled, so a reload swaps in a new instance.
			daRungPrices = p_pMsg.GetDblArr(941);

			sLadderBarrType = p_pMsg.GetStrVal(4433);

			mSglBarr = new M_SglBarr();
			mSglBarr.Load(p_pMsg.GetMsgVal(4449));

		}		
		#endregion   
      
        #region ToMsg
        public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(m_iMsgNum);
			p_pMsg.SetValue(928, dStrike);
		
			if(daRungPrices != null)
			{
				foreach(double pDbl in daRungPrices)
				{
					// Each plain double is put in a double? first, so SetValue gets the same
					// nullable type used for the strike.
					double? dVal = pDbl;
                    p_pMsg.SetValue(941, dVal);
				}
			}
            
			p_pMsg.SetValue(4433, sLadderBarrType);
					
			if(mSglBarr != null)
			{
				p_pMsg.SetValue(4449, mSglBarr.ToMsg());
			}
	
			return p_pMsg;
		}       
        #endregion
        
        #region ToString
        public override string ToString()
		{                          
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);                        
									                
			DumpTag(sb, "dStrike", dStrike);											

			// The whole rung collection goes to DumpTag at once, not row by row.
			DumpTag(sb, "daRungPrices", daRungPrices);											

			DumpTag(sb, "sLadderBarrType", sLadderBarrType);									

			DumpTag(sb, "mSglBarr", mSglBarr);											

			DumpEnd(sb);                                 
                                                          
			return sb.ToString();                              
 		}              		
		#endregion
											
	}	
}
