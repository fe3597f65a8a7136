namespace talvelio
{
	/// <summary>
	/// Tag numbers that NetMsgClass.cs reads and writes.
	/// </summary>
	public enum MsgCodeCcVanilla
	{
		MSG_CcEffSensMcParam = 4728,	// as in M_CcSwapVanillaHwMc.cs
		MSG_CcEffSensTreeParam = 4727,	// as in M_CcSwapFixed.cs
		MSG_CcHwMcParam = 4726,	// as in M_CcSwapVanillaHwMc.cs
		MSG_CcParam = 4723,	// as in M_CcSwapFixed.cs
	}
}
