namespace talvelio
{
	/// <summary>
	/// Tag numbers of the integer fields that msg_class.5.cs reads and writes.
	/// </summary>
	public enum M_INT_FLD
	{
		iCpnNo = 4860,	// as in M_HbCondFloatFlterCpn.cs
		iRangeNo = 516,	// as in M_HbRngAccrCpn.cs
	}
}
