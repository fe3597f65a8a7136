namespace talvelio
{
	/// <summary>
	/// Tag numbers that NetMsgClass.cs reads and writes.
	/// </summary>
	public enum MsgCodeIrVanilla
	{
		MSG_IrFixed = 4645,	// as in MSG_CLASS.11.cs
		MSG_IrFixed2 = 4646,	// as in M_CcSwapFixed.cs
		MSG_IrVanilla = 4698,	// as in MSG_CLASS.11.cs
		MSG_IrVanilla2 = 4699,	// as in M_IrSwapBasis.cs
		MSG_IrVanillaB = 4700,	// as in 1025-LPToPricingQuant.cs
	}
}
