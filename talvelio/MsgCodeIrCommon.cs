namespace talvelio
{
	/// <summary>
	/// Tag numbers that NetMsgClass.cs reads and writes.
	/// </summary>
	public enum MsgCodeIrCommon
	{
		MSG_ZalravikFxPointRateCurve = 4601,	// as in M_CcBdtParam.cs
	}
}
