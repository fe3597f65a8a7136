namespace talvelio
{
	/// <summary>
	/// Tag numbers of the double fields that msg_class.5.cs reads and writes.
	/// </summary>
	public enum M_DBL_FLD
	{
		dBonus = 146,	// as in M_FloatCpn.cs
		dCap = 962,	// as in CZalravikMsgClass.cs
		dFixed = 961,	// as in M_CpnFixing.cs
		dFloor = 963,	// as in CZalravikMsgClass.cs
		dGearing = 275,	// as in CZalravikMsgClass.cs
		dMargin = 337,	// as in CZalravikMsgClass.cs
		dPerfBase = 5507,	// as in msg_class.18.cs
		dVal = 580,	// as in M_TivValue2.cs (field dValue)
		dVol = 636,	// as in M_IrCapFloorCFDiffSens.cs
	}
}
