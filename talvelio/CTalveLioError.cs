/*
 * Holds one error as a code, a text and a reference service number, which SetError sets together
 * and toString formats into one line.
 */
using System;

namespace talvelio
{
	public class CTalveLioError
	{
		
		public CTalveLioError() 
		{
		}
		
		public void SetError(int p_iCode, String p_sText, int p_iRef) 
		{
			m_iCode = p_iCode;
			m_sErrorText = p_sText;
			m_iRefSvcNum = p_iRef;
		}
		
		//// for member variables 
		//
		public int GetCode() { return m_iCode; }

		public string GetMessage() {       
			return m_sErrorText;
		}

		/// <summary>
		/// Written in lower case, so it does not override Object.ToString and runs only when called
		/// directly.
		/// </summary>
		public string toString() 
		{
			return string.Format("CTalveLioError: Code={0}, Text={1}, RefSvcNum={2}",
					m_iCode, m_sErrorText, m_iRefSvcNum);
		}
		
		//// - Member variables 
		//
		private int							m_iCode;
		private String                   	m_sErrorText = "";
		private int                      	m_iRefSvcNum;
	}
}
