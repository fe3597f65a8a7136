namespace talvelio
{
	/// <summary>
	/// Tag numbers that NetMsgClass.cs reads and writes.
	/// </summary>
	public enum MsgCodeIrStl
	{
		MSG_IrCancelable = 4624,	// as in 1025-LPToPricingQuant.cs
		MSG_IrEffSensMcParam = 4599,	// as in 1025-LPToPricingQuant.cs
		MSG_IrEffSensTreeParam = 4600,	// as in 1025-LPToPricingQuant.cs
		MSG_IrFlipSwitching = 4648,	// as in MSG_CLASS.11.cs
		MSG_IrFloaterCombi = 4650,	// as in 1025-LPToPricingQuant.cs
		MSG_IrHwMcParam = 4658,	// as in 1025-LPToPricingQuant.cs
		MSG_IrHwTreeParam = 4661,	// as in 1025-LPToPricingQuant.cs
		MSG_IrNotionalInfo = 4675,	// as in 1025-LPToPricingQuant.cs
		MSG_IrSingleAccrAvg = 4682,	// as in Classes.cs
		MSG_IrSingleAccrFixed = 4685,	// as in Classes.cs
		MSG_ZalravikRateCurveB = 4602,	// as in M_CcBdtParam.cs
	}
}
