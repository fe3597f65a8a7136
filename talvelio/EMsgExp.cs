using System;

namespace talvelio
{
	//#### CMsg exception codes 
	//
	/// <summary>
	/// The codes CMsg throws; each is the CMsgException code of the same meaning, so that
	/// ERR_TEXT gives its text.
	/// </summary>
	public enum EMsgExp
	{
		EMSG_INVALID_BUF		= CMsgException.ER_PARAM_NULL,
		EMSG_INVALID_MSGNUM		= CMsgException.ER_BAD_MSGNUM,
		EMSG_INVALID_TYPE		= CMsgException.ER_BAD_TAGTYPE,
		EMSG_UNDEFINED_TAG		= CMsgException.ER_NOTDEF_TAG,
		EMSG_UNDEFINED_MSG		= CMsgException.ER_NOTDEF_MSG,
		EMSG_TAG_NOT_DEFINED	= CMsgException.ER_NO_TAG_MSGDIC,
		EMSG_WRONG_ARRAY_INDEX	= CMsgException.ER_OUTOF_BOUND,
	}
}
