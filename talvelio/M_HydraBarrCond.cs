/*
 * Moves two string conditions between a CMsg and this object: Load reads tags 131 and 4458, ToMsg
 * writes them back under the same tags, and ToString prints both by name.
 */
#region Using directives
using System.Text;
#endregion
namespace talvelio
{
	public class M_HydraBarrCond : CMsgBase
	{                       
		#region Data Member
		public string sBarrTouchCond;
		public string sSubBarrTouchCond;
		#endregion
							
		#region Constructor                                                                          
		public M_HydraBarrCond()
		{
			m_iMsgNum = 3416;
			m_sMsgName = "M_HydraBarrCond";
		}
		#endregion

        #region Load                                                                                                   
        public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				// With a null message, both strings keep their earlier values.
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		
			// Each string is replaced with whatever GetStrVal returns, so a later Load overwrites
			// both fields.
			sBarrTouchCond = p_pMsg.GetStrVal(131);

			sSubBarrTouchCond = p_pMsg.GetStrVal(4458);

		}		
		#endregion   
      
        #region ToMsg
        public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(m_iMsgNum);
			p_pMsg.SetValue(131, sBarrTouchCond);
		
			// This is written even when null; each field and its tag must pair the same way as in
			// Load, or a round trip loses the value.
			p_pMsg.SetValue(4458, sSubBarrTouchCond);
		
			return p_pMsg;
		}       
        #endregion
        
        #region ToString
        public override string ToString()
		{                          
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);                        
									                
			DumpTag(sb, "sBarrTouchCond", sBarrTouchCond);									

			DumpTag(sb, "sSubBarrTouchCond", sSubBarrTouchCond);									

			DumpEnd(sb);                                 
                                                          
			return sb.ToString();                              
 		}              		
		#endregion
											
	}	
}
