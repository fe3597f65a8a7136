/*
 * Exception that carries a numeric error code taken from the constants below, with ERR_TEXT giving
 * each code's text by index. The coded constructor builds the message as that text followed by the
 * detail in brackets. GetCode returns the code, which the XML handlers use to carry a failure's
 * code through their own exceptions.
 */
using System;

namespace talvelio
{
	public class CMsgException : Exception
	{
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Indexed by code, so entry n must describe constant n. The nine N/A entries fill codes 2
		/// to 10, which have no constant, so Memory error lands at 11.
		/// </summary>
		public static readonly string[] ERR_TEXT = {
			"OK",
			"No data found",
			"N/A","N/A","N/A","N/A","N/A","N/A","N/A","N/A","N/A",
			"Memory error",
			"Parameter is NULL",
			"TagDic error",
			"Out of tagnum boundary",
			"Out of msgnum boundary",
			"Out of submsg boundary", 
			"Invalid tag type",
			"Not defined tag in dictionary",
			"Not defined msg in dictionary",
			"Not defined tag in msg dictionary",
			"XML parsing failed",
			"Duplicated message defined",
			"Duplicated tag defined",
			"Invalid msg assert format",
			"Invalid tag restriction format",
			"XML parser initialization error",
			"Out of index boundary in array",
			"Invalid input msg of service",
			"Import dictionary error",
			"Undefined statment id",
			"JSON parsing failed",
			"File not found",
			"Socket error",
			"Config file error",
			"Not Initialized",
			"Dictionary loading failed"
		};

		public const int OK									= 0;
		public const int ER_NO_DATA							= 1;
		
		public const int ER_OUTOF_MEM                       = 11;
		public const int ER_PARAM_NULL                      = 12;
		public const int ER_TAGDIC_OTHER                    = 13;
		public const int ER_BAD_TAGNUM                      = 14;
		public const int ER_BAD_MSGNUM                      = 15;
		public const int ER_BAD_SUBMSG                      = 16;
		public const int ER_BAD_TAGTYPE                     = 17;
		public const int ER_NOTDEF_TAG                      = 18;
		public const int ER_NOTDEF_MSG                      = 19;
		public const int ER_NO_TAG_MSGDIC                   = 20;
		public const int ER_XML_PARSE                       = 21;
		public const int ER_DUP_MSGNUM                      = 22;
		public const int ER_DUP_TAGNUM                      = 23;
		public const int ER_ASSERT_FMT                      = 24;
		public const int ER_RESTRICT_FMT                    = 25;
		public const int ER_XERCES_INIT                     = 26;
		public const int ER_OUTOF_BOUND                     = 27;
		public const int ER_BAD_SVC_MSG                     = 28;
		public const int ER_IMPORT_DIC                      = 29;
		public const int ER_BAD_STMT_ID                     = 30;
		public const int ER_JSON_PARSE                      = 31;
		public const int ER_FILE_NOT_FOUND                  = 32;
		public const int ER_ADAPTOR_FAIL                    = 33;
		public const int ER_INVALID_CONFIG                  = 34;
		public const int ER_NOT_INITIALIZED                 = 35;
		public const int ER_DIC_LOADING                     = 36;

		/// <summary>
		/// Equal to the length of ERR_TEXT: 37 entries for codes 0 to 36.
		/// </summary>
		public const int MAX_ERR_CODE						= 37;

		/// <summary>
		/// The constructors without a code leave it at OK (0), so GetCode cannot tell them apart
		/// from success.
		/// </summary>
		public CMsgException () 
		{
			m_iErrno = OK;
		}
	
		public CMsgException (String p_sErrMsg) : base(p_sErrMsg)
		{
			m_iErrno = OK;
		}
	
		/// <summary>
		/// p_iErrno indexes ERR_TEXT, so it must lie in 0..36 or the array access throws. For
		/// example, code 32 with detail a.xml gives File not found [a.xml].
		/// </summary>
		public CMsgException (int p_iErrno, String p_sErrMsg) : base(ERR_TEXT[p_iErrno] + " [" + p_sErrMsg + "]")
		{
			m_iErrno = p_iErrno;
		}
	
		public int GetCode()
		{
			return m_iErrno;
		}

		// - Member variables
		//
		private int							m_iErrno;
	}
}
