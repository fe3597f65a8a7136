using System;
using System.Collections.Generic;

namespace talvelio
{
	//#### CMsgDic class def 
	//
	/// <summary>
	/// The message dictionary: one CMsgInfo per message number, filled by CMsgDicHandler.
	/// </summary>
	public class CMsgDic
	{
		public const int MIN_MSGNUM = 1;
		public const int MAX_MSGNUM = 9999;

		public static bool IsValidMsgNum(int p_iMsgNum)
		{
			return (p_iMsgNum >= MIN_MSGNUM && p_iMsgNum <= MAX_MSGNUM);
		}

		public void SetMsgInfo(int p_iMsgNum, String p_sMsgName, String p_sVer, int p_iHashKey)
		{
			if (!IsValidMsgNum(p_iMsgNum)) {
				throw new CMsgException(CMsgException.ER_BAD_MSGNUM, "msgnum=" + p_iMsgNum);
			}
			if (m_pMsgInfoMap.ContainsKey(p_iMsgNum)) {
				throw new CMsgException(CMsgException.ER_DUP_MSGNUM, "msgnum=" + p_iMsgNum);
			}
			m_pMsgInfoMap.Add(p_iMsgNum, new CMsgInfo(p_iMsgNum, p_sMsgName, p_sVer, p_iHashKey));
		}

		/// <summary>
		/// Adds a tag to a message; the type is written as CMsgInfo.Dump writes it (string, integer,
		/// double, bool, date, or m and the sub-message number) and the array flag as Y or N.
		/// </summary>
		public void SetMsgDetail(int p_iMsgNum, int p_iTagNum, String p_sTagName, String p_sTagType, String p_sArray)
		{
			CMsgInfo	pMsgInfo = GetMsgInfo(p_iMsgNum);
			ETagType	eTagType = ETagType.TT_UNKNOWN;
			int			iSubMsgNum = 0;

			if (pMsgInfo == null) {
				throw new CMsgException(CMsgException.ER_NOTDEF_MSG, "msgnum=" + p_iMsgNum);
			}

			switch (p_sTagType) {
			case "string":	eTagType = ETagType.TT_STRING;	break;
			case "integer":	eTagType = ETagType.TT_INTEGER;	break;
			case "double":	eTagType = ETagType.TT_DOUBLE;	break;
			case "bool":	eTagType = ETagType.TT_BOOLEAN;	break;
			case "date":	eTagType = ETagType.TT_DATE;	break;
			default:
				if (p_sTagType != null && p_sTagType.StartsWith("m") && int.TryParse(p_sTagType.Substring(1), out iSubMsgNum)) {
					eTagType = ETagType.TT_SUBMSG;
				} else {
					throw new CMsgException(CMsgException.ER_BAD_TAGTYPE,
						String.Format("msgnum={0}, tagnum={1}, type={2}", p_iMsgNum, p_iTagNum, p_sTagType));
				}
				break;
			}

			pMsgInfo.SetTagInfo(p_iTagNum, p_sTagName, eTagType, iSubMsgNum, p_sArray == "Y");
		}

		public CMsgInfo GetMsgInfo(int p_iMsgNum)
		{
			CMsgInfo	pMsgInfo = null;

			m_pMsgInfoMap.TryGetValue(p_iMsgNum, out pMsgInfo);
			return pMsgInfo;
		}

		//// - Member variables 
		//
		private Dictionary<int, CMsgInfo>	m_pMsgInfoMap = new Dictionary<int, CMsgInfo>();
	}
}
