/*
 * Carries four nullable numbers between a CMsg and typed fields: Load reads tags 845, 850, 1077
 * and 1092, ToMsg writes them back under the same tags, and ToString prints each by name.
 */
#region Using directives
using System.Text;
#endregion
namespace talvelio
{
	public class M_MaturVal : CMsgBase
	{                       
		#region Data Member
		/// <summary>
		/// These are nullable so a value that was never loaded stays distinct from zero; all four
		/// start as null.
		/// </summary>
		public double? dCashFlow = null;
		public double? dPv = null;
		public double? dOptValue = null;
		public double? dProb = null;
		#endregion
							
		#region Constructor                                                                          
		public M_MaturVal()
		{
			m_iMsgNum = 3469;
			m_sMsgName = "M_MaturVal";
		}
		#endregion

        #region Load                                                                                                   
        public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			
			// The number check runs before any field is read.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		
			// Each field takes whatever GetDblVal returns for its tag, replacing any earlier
			// value.
			dCashFlow = p_pMsg.GetDblVal(845);

			dPv = p_pMsg.GetDblVal(850);

			dOptValue = p_pMsg.GetDblVal(1077);

			dProb = p_pMsg.GetDblVal(1092);

		}		
		#endregion   
      
        #region ToMsg
        public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(m_iMsgNum);
			// Values are passed as double?, null included; nothing here skips an unset field.
			p_pMsg.SetValue(845, dCashFlow);
		
			p_pMsg.SetValue(850, dPv);
		
			p_pMsg.SetValue(1077, dOptValue);
		
			p_pMsg.SetValue(1092, dProb);
		
			return p_pMsg;
		}       
        #endregion
        
        #region ToString
        public override string ToString()
		{                          
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);                        
									                
			DumpTag(sb, "dCashFlow", dCashFlow);											

			DumpTag(sb, "dPv", dPv);											

			DumpTag(sb, "dOptValue", dOptValue);											

			DumpTag(sb, "dProb", dProb);											

			DumpEnd(sb);                                 
                                                          
			return sb.ToString();                              
 		}              		
		#endregion
											
	}	
}
