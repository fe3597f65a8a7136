using System;

namespace talvelio
{
	//#### Tag type 
	//
	public enum ETagType 
	{
		/// <summary>
		/// Value 0, which the dictionary returns for a tag it does not know.
		/// </summary>
		TT_UNKNOWN,		// DO NOT USE!!
		TT_STRING,		// use String as its member value
		TT_INTEGER,		// use long as its member value
		TT_DOUBLE,		// use double as its member value
		TT_BOOLEAN,		// use bool as its member value
		TT_DATE,		// use Date (wms_datetime_t) as its member value
		TT_SUBMSG,		// use CMsgBase as its member value
	}
}
