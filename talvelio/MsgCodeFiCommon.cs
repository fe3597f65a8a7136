namespace talvelio
{
	/// <summary>
	/// Tag numbers that NetMsgClass.cs reads and writes.
	/// </summary>
	public enum MsgCodeFiCommon
	{
		MSG_FiAmortInfo = 4856,	// as in M_FiFixedCpBdt.cs
		MSG_FiFixed = 4816,	// as in M_FiFixedCpBdt.cs
		MSG_FiInstInfo = 4823,	// as in M_FiFixedCpBdt.cs
		MSG_FiYieldParam = 4815,	// as in msg_class.17.cs
		MSG_ZalravikCapVolCurve = 727,	// as in M_CcHwTreeParam.cs
		MSG_ZalravikSwapVolCurve = 726,	// as in M_CcHwTreeParam.cs
	}
}
