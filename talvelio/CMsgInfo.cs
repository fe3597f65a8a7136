/*
 * Holds one message definition from the dictionary: its number, name and hash key, plus its tags.
 * SetTagInfo records each tag three ways: in insertion order in m_iaTagNumList, by name in
 * m_pTagNameMap, and in a 128-slot array of CTagInfo chains linked through pNext. Lookups by
 * number go through GetTagInfo, which the other tag queries use; Dump writes the tags back out as
 * XML tag elements.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.ObjectModel;

namespace talvelio
{
	public class CMsgInfo
	{
		public const int MAX_HASHBAG_SIZE = 128;
		
		public CMsgInfo(int p_iMsgNum, String p_sMsgName, String p_sVer, int p_iHashKey) 
		{
			m_iMsgNum = p_iMsgNum;
			m_sName = p_sMsgName;
			// A zero, negative or larger key falls back to 128, the size of the bags here and in
			// CMsg, so the modulo in GetTagInfo never divides by zero nor indexes past a bag.
			m_iHashKey = (p_iHashKey <= 0 || p_iHashKey > MAX_HASHBAG_SIZE ? MAX_HASHBAG_SIZE : p_iHashKey);
			
			for (int i = 0; i < MAX_HASHBAG_SIZE; i++) {
				m_paHashBag[i] = null;
			}
		}
		
		public int 			GetMsgNum()     { return m_iMsgNum; }
		public String		GetMsgName()    { return m_sName; }
		public int 			GetHashKey()    { return m_iHashKey; }
		
		public int 			GetNoTags()     { return m_iaTagNumList.Count; }

		// position is zero-base
		public int 			GetTagNumAt(int p_iIdx)
		{ 
			// Returns -1 instead of throwing for an index outside 0..count-1.
			if (p_iIdx < 0 || p_iIdx >= m_iaTagNumList.Count) {
				return -1;
			}
			return m_iaTagNumList[p_iIdx];
		}

		public String 		GetTagName(int p_iTagNum) 
		{
			CTagInfo    pTagInfo = GetTagInfo(p_iTagNum);

			// An unknown number gives a placeholder such as unknown(42) instead of null.
			if (pTagInfo == null) return String.Format("unknown({0})", p_iTagNum);
			return pTagInfo.sTagName;
		}
		
		public ETagType 	GetTagType(int p_iTagNum) 
		{
			CTagInfo    pTagInfo = GetTagInfo(p_iTagNum);

			if (pTagInfo == null) return ETagType.TT_UNKNOWN;
			return pTagInfo.eTagType;
		}
		
		public bool			IsDefinedTag(int p_iTagNum)
		{
			CTagInfo    pTagInfo = GetTagInfo(p_iTagNum);
			
			if (pTagInfo == null) return false;
			return true;
		}
		
		public bool			IsMultiTag(int p_iTagNum) 
		{
			CTagInfo    pTagInfo = GetTagInfo(p_iTagNum);
			
			if (pTagInfo == null) return false;
			return pTagInfo.bArrayYN;
		}
		
		public CTagInfo 	GetTagInfo(int p_iTagNum) 
		{
			// Buckets are indexed by tagnum % hashkey, so a negative tag number gives a negative
			// index; that throws rather than misses.
			CTagInfo    pTagInfo = m_paHashBag[p_iTagNum % m_iHashKey];
			
			// Walks the chain for the first entry with the same number, and returns null when none
			// matches.
			while (pTagInfo != null) {
				if (pTagInfo.iTagNum == p_iTagNum) break;

				pTagInfo = pTagInfo.pNext;
			}
			return pTagInfo;
		}

		public int 			GetTagNumByName(String p_sTagName)
		{
			int iNum = -1;
			
			// Returns -1 for a name that is not defined; CMsgHandler checks for that value.
			if (m_pTagNameMap.ContainsKey(p_sTagName)) {
				iNum = System.Convert.ToInt32(m_pTagNameMap[p_sTagName]);
			}
			return iNum;
		}
		
		public void SetTagInfo(int p_iTagNum, String p_sTagName, ETagType p_eTagType, int p_iSubMsgNum, bool p_bArrayYN)
		{
			m_iaTagNumList.Add(p_iTagNum);
			// Hashtable.Add throws on a name that was already added; tag numbers are not checked
			// for duplicates.
			m_pTagNameMap.Add(p_sTagName, p_iTagNum);
			
			CTagInfo    pNewTagInfo = new CTagInfo(p_iTagNum, p_sTagName, p_eTagType, p_iSubMsgNum, p_bArrayYN);
			// For example, with hash key 10, tags 23 and 13 both land in bucket 3, and the second
			// is chained after the first.
			int         idx = p_iTagNum % m_iHashKey;
			
			if (m_paHashBag[idx] == null) {
				m_paHashBag[idx] = pNewTagInfo;
				return;
			}
			
			// A new tag goes at the end of its chain, so the earliest entry for a number is the
			// one GetTagInfo finds.
			CTagInfo    pPrevTagInfo = m_paHashBag[idx];
			
			while (pPrevTagInfo.pNext != null) pPrevTagInfo = pPrevTagInfo.pNext;
			
			pPrevTagInfo.pNext = pNewTagInfo;
		}

		public void Dump(StreamWriter p_ps) 
		{
			CTagInfo    pTagInfo = null;
			string      sType = null;

			for(int i=0; i<m_iaTagNumList.Count; i++) {
				pTagInfo = GetTagInfo(m_iaTagNumList[i]);
				
				switch(pTagInfo.eTagType) {
				case ETagType.TT_STRING:
					sType = "string";
					break;
				case ETagType.TT_INTEGER:
					sType = "integer";
					break;
				case ETagType.TT_DOUBLE:
					sType = "double";
					break;
				case ETagType.TT_BOOLEAN:
					sType = "bool";
					break;
				case ETagType.TT_DATE:
					sType = "date";
					break;
				case ETagType.TT_SUBMSG:
					// Sub-message tags print as m plus the sub-message number, for example m105.
					sType = String.Format("m{0}", pTagInfo.iSubMsgNum);
					break;
				default:
					sType = "unknown";
					break;
				}
				
				// Prints one line per tag in insertion order, with the array flag written as Y or
				// N.
				p_ps.WriteLine(String.Format("\t<tag no='{0}' name='{1}' type='{2}' array='{3}' />",
						pTagInfo.iTagNum,
						pTagInfo.sTagName,
						sType,
						(pTagInfo.bArrayYN ? "Y" : "N")
			           ));
			}
		}

		private int 				m_iMsgNum;
		private String   			m_sName;
		
		private int                 m_iHashKey;
		private	ObservableCollection<int>	m_iaTagNumList = new ObservableCollection<int>();
		private CTagInfo[]			m_paHashBag = new CTagInfo[MAX_HASHBAG_SIZE];
		private Hashtable			m_pTagNameMap = new Hashtable();
	}
}
