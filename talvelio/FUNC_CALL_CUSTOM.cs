namespace talvelio
{
	/// <summary>
	/// Message numbers of the custom call messages in msg_class.12.cs.
	/// </summary>
	public enum FUNC_CALL_CUSTOM
	{
		FiEffSensC = 8100,	// new
		FiEffSensTreeParamB = 8101,	// new
		FiFixed = 8102,	// new
		FiFixedCpHwTree = 8103,	// new
		HbAccrAutoRng = 8104,	// new
		HbCondFloatFlterMon = 8105,	// new
		HbCondFloatFlterPayoff = 8106,	// new
		HbRngAccrPayoff = 8107,	// new
		HbStarNoteAccrAutoPlain = 8108,	// new
	}
}
