namespace talvelio
{
	/// <summary>
	/// Tag numbers that NetMsgClass.cs reads and writes.
	/// </summary>
	public enum MsgCodeCcCommon
	{
		MSG_CcNotionalInfo = 4676,	// as in M_CcSwapFixed.cs
		MSG_CcNotionalInfo2 = 4677,	// as in M_CcSwapFixed.cs
	}
}
