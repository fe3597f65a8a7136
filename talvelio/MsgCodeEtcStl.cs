namespace talvelio
{
	/// <summary>
	/// Tag numbers that NetMsgClass.cs reads and writes.
	/// </summary>
	public enum MsgCodeEtcStl
	{
		Tag_DiffSens = 4595,	// as in M_CcSwapFixed.cs
		Tag_EffSens = 4767,	// as in msg_class.17.cs
	}
}
