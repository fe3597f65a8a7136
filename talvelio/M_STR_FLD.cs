namespace talvelio
{
	/// <summary>
	/// Tag numbers of the string fields that msg_class.5.cs reads and writes.
	/// </summary>
	public enum M_STR_FLD
	{
		sBarrHitYN = 935,	// as in M_HydraBarr.cs (field sHitOrExpiry)
		sCalcType = 9600,	// new
		sHybridSymbolType = 9601,	// new (field sHybridSymbolTypeB)
		sIfCondType = 2484,	// as in M_HbCondFloatFlterCpn.cs
		sPerfSelType = 483,	// as in M_HbStarRngPerf.cs (field sPerfSelTypeB)
		sRangeUndType = 1771,	// as in M_BarrPff.cs
		sStarCpnType = 2460,	// as in M_StarAutoBarrCpnCancelPayoff.cs
		sStarUnderType = 449,	// as in M_StarAutoBarrCpnCancelPayoff.cs
		sUnderCd = 638,	// as in CZalravikMsgClass.cs
	}
}
