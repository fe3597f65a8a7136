using System;

namespace talvelio
{
	//#### CTagInfo class def 
	//
	/// <summary>
	/// One tag definition of a message in the dictionary; tags that share a hash bucket of
	/// CMsgInfo are chained through pNext.
	/// </summary>
	public class CTagInfo
	{
		public CTagInfo(int p_iTagNum, String p_sTagName, ETagType p_eTagType, int p_iSubMsgNum, bool p_bArrayYN)
		{
			iTagNum = p_iTagNum;
			sTagName = p_sTagName;
			eTagType = p_eTagType;
			iSubMsgNum = p_iSubMsgNum;
			bArrayYN = p_bArrayYN;
			pNext = null;
		}

		//// - Member variables 
		//
		public int							iTagNum;
		public String						sTagName;
		public ETagType						eTagType;
		public int							iSubMsgNum;		// message number of a TT_SUBMSG tag
		public bool							bArrayYN;
		public CTagInfo						pNext;
	}
}
