/*
 * Carries a maximum and a minimum between a CMsg and typed fields: Load reads tags 1056 and 1057,
 * ToMsg writes them back, and ToString prints both by name.
 */
#region Using directives
using System.Text;
#endregion
namespace talvelio
{
	public class M_MonLbk : CMsgBase
	{                       
		#region Data Member
		/// <summary>
		/// Both start as null, so a value that was never loaded is not confused with zero.
		/// </summary>
		public double? dMaximum = null;
		public double? dMinimum = null;
		#endregion
							
		#region Constructor                                                                          
		public M_MonLbk()
		{
			m_iMsgNum = 3461;
			m_sMsgName = "M_MonLbk";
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
		
			// Nothing here checks that the maximum is at least the minimum; both are taken as
			// read.
			dMaximum = p_pMsg.GetDblVal(1056);

			dMinimum = p_pMsg.GetDblVal(1057);

		}		
		#endregion   
      
        #region ToMsg
        public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(m_iMsgNum);
			// Null values are passed to SetValue as they are.
			p_pMsg.SetValue(1056, dMaximum);
		
			p_pMsg.SetValue(1057, dMinimum);
		
			return p_pMsg;
		}       
        #endregion
        
        #region ToString
        public override string ToString()
		{                          
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);                        
									                
			DumpTag(sb, "dMaximum", dMaximum);											

			DumpTag(sb, "dMinimum", dMinimum);											

			DumpEnd(sb);                                 
                                                          
			return sb.ToString();                              
 		}              		
		#endregion
											
	}	
}
