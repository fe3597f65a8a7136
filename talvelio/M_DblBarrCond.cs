/*
 * Carries one string condition between a CMsg and typed form: Load reads it from tag 132, ToMsg
 * writes it back under the same tag, and ToString prints it by name.
 */
#region Using directives
using System.Text;
#endregion
namespace talvelio
{
	public class M_DblBarrCond : CMsgBase
	{                       
		#region Data Member
		public string sDblBarrTouchCond;
		#endregion
							
		#region Constructor                                                                          
		public M_DblBarrCond()
		{
			// The number identifies this message type: Load checks incoming messages against it,
			// and ToMsg and the dump reuse it.
			m_iMsgNum = 3417;
			m_sMsgName = "M_DblBarrCond";
		}
		#endregion

        #region Load                                                                                                   
        public override void Load(CMsg p_pMsg)
		{
			// A null message leaves the current value untouched instead of clearing it.
			if(p_pMsg == null)
			{
				return;
			}
			
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
		
			sDblBarrTouchCond = p_pMsg.GetStrVal(132);

		}		
		#endregion   
      
        #region ToMsg
        public override CMsg ToMsg()
		{
			CMsg p_pMsg = new CMsg(m_iMsgNum);
			// The string is set even when it is null, with no check like the one used for nested
			// messages in other types.
			p_pMsg.SetValue(132, sDblBarrTouchCond);
		
			return p_pMsg;
		}       
        #endregion
        
        #region ToString
        public override string ToString()
		{                          
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);                        
									                
			DumpTag(sb, "sDblBarrTouchCond", sDblBarrTouchCond);									

			DumpEnd(sb);                                 
                                                          
			return sb.ToString();                              
 		}              		
		#endregion
											
	}	
}
