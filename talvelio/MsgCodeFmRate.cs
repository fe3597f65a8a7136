namespace talvelio
{
	/// <summary>
	/// Tag numbers that NetMsgClass.cs reads and writes.
	/// </summary>
	public enum MsgCodeFmRate
	{
		MSG_RIdxCorrCoeff = 4716,	// as in M_IrHwMcParam.cs
	}
}
