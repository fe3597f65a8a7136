namespace talvelio
{
	/// <summary>
	/// Tag numbers that the m_* message classes (m_IrCancelable.cs, m_IrVanillaB.cs and others) read and write.
	/// </summary>
	public partial class CMsg
	{
		public const int tagAppEndPeriodNo = 117;	// as in M_IrCombiCRCpnU.cs
		public const int tagAppPeriodNo = 5146;	// as in M_IrCombiCRCpnU.cs
		public const int tagAppPeriodType = 5145;	// as in M_IrCombiCRCpnU.cs
		public const int tagAppStartPeriodNo = 118;	// as in M_IrCombiCRCpnU.cs
		public const int tagAvgValue = 4574;	// as in M_IrAvgMon.cs
		public const int tagAvgValue2 = 5308;	// as in M_IrAvgMon.cs
		public const int tagCancelableRightSect = 786;	// as in M_FiCancelSchedule.cs
		public const int tagCapRate = 166;	// as in M_IrAvgCpn.cs
		public const int tagCapRateYN = 4575;	// as in M_IrAvgCpn.cs
		public const int tagCmpndFreq3 = 3265;	// as in m_RateCurveTenor.cs
		public const int tagCmpstRIdxFixingYN = 4582;	// as in M_IrAvgMon.cs
		public const int tagCouponFixingYN = 4593;	// as in M_IrAvgMon.cs
		public const int tagCouponRate = 4344;	// as in M_IrAvgMon.cs
		public const int tagDayCntConv = 200;	// as in CZalravikMsgClass.cs
		public const int tagEventObservedPeriodNo = 5077;	// as in M_IrTriggerRedemption.cs
		public const int tagEventOccuredYN = 5078;	// as in M_IrTriggerRedemption.cs
		public const int tagFixedCmpstRIdx = 4604;	// as in M_IrAvgMon.cs
		public const int tagFixedCmpstRIdx2 = 4738;	// as in M_IrAvgMon.cs
		public const int tagFixedPeriodNo = 4607;	// as in M_ClnSglAccInfo.cs
		public const int tagFixedRate = 239;	// as in M_ClnSglAccInfo.cs
		public const int tagFloorRate = 248;	// as in M_IrAvgCpn.cs
		public const int tagFloorRateYN = 4608;	// as in M_IrAvgCpn.cs
		public const int tagFwdEndDate = 9000;	// new
		public const int tagGearing = 275;	// as in CZalravikMsgClass.cs
		public const int tagMCmpstRIdx = 4577;	// from the comment in m_IrFloaterCpn.cs
		public const int tagMIrVanillaCpnB = 4702;	// as in M_IrFlipSwitching.cs
		public const int tagMaIrCpnSchedule = 4631;	// as in CZalravikMsgClass.cs
		public const int tagMaIrNoteEffSens = 4671;	// as in M_HbSwapHwOut.cs
		public const int tagMaIrNoteEffSens2 = 4672;	// as in M_IrSwapHwOut.cs
		public const int tagMaIrNotePrice = 4673;	// as in M_HbSwapHwOut.cs
		public const int tagMaIrNotePrice2 = 4674;	// as in M_IrSwapHwOut.cs
		public const int tagMaIrSwapNetEffSens = 4691;	// as in M_IrSwapHwOut.cs
		public const int tagMaIrSwapNetPrice = 4692;	// as in M_IrSwapHwOut.cs
		public const int tagMaIrVanillaMon = 4703;	// as in M_IrFloaterCombiMonU.cs
		public const int tagMargin = 337;	// as in CZalravikMsgClass.cs
		public const int tagMatur = 800;	// as in msg_class.10.cs
		public const int tagMonDCndIn = 807;	// as in M_IrDualAccrAvgMon.cs
		public const int tagMonDPst = 805;	// as in M_HbPerfFlterMon.cs
		public const int tagMonDTotal = 806;	// as in M_HbPerfFlterMon.cs
		public const int tagPayRcvSect = 772;	// as in CZalravikMsgClass.cs
		public const int tagPayTmPtC = 4709;	// as in M_ClnSglAccInfo.cs
		public const int tagPeriodNo = 383;	// as in M_CcNoteCF.cs
		public const int tagRate = 396;	// as in M_FiAmortInfo.cs
	}
}
