namespace talvelio
{
	/// <summary>
	/// Tag numbers of the sub-messages and lists that the FDM pricing messages (Class1.cs) carry.
	/// </summary>
	public enum FDM
	{
		DcntCrv = 4537,	// as in M_AccCpnRngAccPerf.cs
		FdmParam = 4531,	// as in M_StarAutoBarrFdm.cs
		InstInfo = 4535,	// as in CZalravikMsgClass.cs
		RisklessCrv = 4536,	// as in M_AccCpnRngAccPerf.cs
		SensitivityB = 4532,	// as in M_AccCpnRngAccPerf.cs
		UnderData = 4534,	// as in M_AccCpnRngAccPerf.cs
		UnderSpecB = 4533,	// as in M_AccCpnRngAccPerf.cs
	}
}
