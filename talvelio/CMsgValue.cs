using System;

namespace talvelio
{
	//#### CMsgValue class def 
	//
	/// <summary>
	/// One tag's value in a CMsg: a single value, or an ObservableCollection of them when the tag is
	/// an array; values that share a hash bucket of CMsg are chained through m_pNext.
	/// </summary>
	public class CMsgValue
	{
		//// - Member variables 
		//
		public ETagType						m_eType;
		public bool							m_bMulti;
		public bool							m_bSet;
		public object						m_pData;
		public int							m_iTagNum;
		public CMsgValue					m_pNext;
	}
}
