namespace talvelio
{
	/// <summary>
	/// Holds the Instrument tag numbers.
	/// </summary>
	public static class MT
	{
		/// <summary>
		/// Tag numbers of the instrument sub-messages that the FDM pricing messages (Class1.cs) carry.
		/// </summary>
		public enum Instrument
		{
			MonAccr = 4510,	// as in M_EqAccr.cs
			MonBarr = 4506,	// as in M_EqBarr.cs
			MonDataStar = 4442,	// as in M_StarAutoBarr.cs
			OptAccrBarr = 4502,	// as in M_FxAccrBarr.cs
			OptBin = 4495,	// as in M_FxBin.cs
			OptDblBinBarr = 4567,	// as in msg_class.16.cs
			OptDblTouch = 4498,	// as in msg_class.13.cs
			OptSched = 4566,	// as in M_EqAccr.cs
			StarAutoBarrCpnPayoff = 4551,	// as in M_StarAutoBarrCpn.cs
			StarSched = 4446,	// as in M_StarAutoBarr.cs
		}
	}
}
