namespace talvelio
{
	/// <summary>
	/// Tag numbers of the bool fields that msg_class.5.cs reads and writes.
	/// </summary>
	public enum M_BOOL_FLD
	{
		bBarr1HitYN = 917,	// as in msg_class.8.cs
		bBarr2HitYN = 918,	// as in msg_class.8.cs
		bZalravikGreeksCalcYN = 876,	// as in M_CreditModelParam.cs
	}
}
