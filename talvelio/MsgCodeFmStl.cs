namespace talvelio
{
	/// <summary>
	/// Tag numbers that NetMsgClass.cs reads and writes.
	/// </summary>
	public enum MsgCodeFmStl
	{
		MSG_IrHwCalibParam = 4659,	// as in M_CcHwTreeParam.cs
	}
}
