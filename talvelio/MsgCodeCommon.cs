namespace talvelio
{
	/// <summary>
	/// Tag numbers that NetMsgClass.cs reads and writes.
	/// </summary>
	public enum MsgCodeCommon
	{
		Tag_CalcCurrency = 802,	// as in M_CcBdtParam.cs
		Tag_CalcDate = 558,	// as in M_CcBdtParam.cs
		Tag_FxRate = 851,	// as in M_CcBdtParam.cs
		Tag_NoSim = 817,	// as in M_IrHwMcParam.cs
		Tag_SeedType = 770,	// as in M_IrHwMcParam.cs
	}
}
