namespace talvelio
{
	/// <summary>
	/// Tag numbers of the fields and sub-messages that msg_def_aj.cs and M_FxFwdStartDblBarr.cs read and write.
	/// </summary>
	public static class Msg
	{
		public const int uwCHANCE_PAYOFF = 4463;	// as in M_StarAutoBarrCpnPayoff.cs
		public const int uwDCNT_CRV = 4537;	// as in M_AccCpnRngAccPerf.cs
		public const int uwFIXED_CPN = 977;	// as in M_ZalravikStarCancel.cs
		public const int uwFX_OPT_FWD_DBL_BARR = 4490;	// as in M_EqFwdDblBarr.cs
		public const int uwINST_INFO = 4535;	// as in CZalravikMsgClass.cs
		public const int uwLOW_GEARING = 9003;	// new
		public const int uwMC_PARAM = 4529;	// as in M_AccCpnRngAccPerf.cs
		public const int uwMON_BARR = 4506;	// as in M_EqBarr.cs
		public const int uwMON_DATA_STAR = 4442;	// as in M_StarAutoBarr.cs
		public const int uwOPT_SCHED = 4566;	// as in M_EqAccr.cs
		public const int uwOPT_TOUCH = 4497;	// as in M_FxTouch.cs
		public const int uwRISKLESS_CRV = 4536;	// as in M_AccCpnRngAccPerf.cs
		public const int uwRNG_PFF = 4471;	// as in M_StarAutoRangeCancelPayoff.cs
		public const int uwSENSITIVITY_B = 4532;	// as in M_AccCpnRngAccPerf.cs
		public const int uwSTAR_AUTO_DUAL_BARR_PAYOFF = 9004;	// new
		public const int uwSTAR_PLAIN_PAYOFF = 4556;	// as in M_StarPlainFdm.cs
		public const int uwSTAR_SCHED = 4446;	// as in M_StarAutoBarr.cs
		public const int uwSTAR_UNDER_TYPE = 449;	// as in M_StarAutoBarrCpnCancelPayoff.cs
		public const int uwTGT_ACCR_VALUE = 9005;	// new
		public const int uwUNDER_DATA = 4534;	// as in M_AccCpnRngAccPerf.cs
		public const int uwUNDER_SPEC_B = 4533;	// as in M_AccCpnRngAccPerf.cs
		public const int uwUP_GEARING = 9006;	// new
	}
}
