namespace talvelio
{
	/// <summary>
	/// Tag numbers that NetMsgClass.cs reads and writes.
	/// </summary>
	public enum MsgCodeIrHyb
	{
		MSG_IrRateQuanto = 4681,	// as in M_IrHwMcParam.cs
	}
}
