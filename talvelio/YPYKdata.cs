namespace talvelio
{
	/// <summary>
	/// Tag numbers of the fields and sub-messages that the message classes of A_File0.cs read and write.
	/// </summary>
	public static class YPYKdata
	{
		public const int bAccFacYN = 5237;	// from the comment in A_File0.cs
		public const int bRangeCondYN = 4861;	// as in M_HbDualIdxRngAccrCond.cs
		public const int dAccrInterest = 827;	// as in M_CcNoteCF.cs
		public const int dBonus = 146;	// as in M_FloatCpn.cs
		public const int dCap = 962;	// as in CZalravikMsgClass.cs
		public const int dCorrCoeff = 642;	// as in M_IrHwCalibParam.cs
		public const int dFairPrice = 605;	// as in M_CrCreditTotal.cs
		public const int dFixed = 961;	// as in M_CpnFixing.cs
		public const int dFloor = 963;	// as in CZalravikMsgClass.cs
		public const int dGearing = 275;	// as in CZalravikMsgClass.cs
		public const int dIrr = 829;	// as in M_CrCreditTotal.cs
		public const int dLower = 944;	// as in M_AccrGearing.cs
		public const int dParSwapRate = 1392;	// as in M_CrCreditTotal.cs
		public const int dStrike = 928;	// as in M_FxFwdSpot.cs
		public const int dUpper = 945;	// as in M_AccrGearing.cs
		public const int daWeightA = 5140;	// from the comment in A_File0.cs
		public const int daWeightB = 5141;	// from the comment in A_File0.cs
		public const int daWeightD = 5142;	// from the comment in A_File0.cs
		public const int iCondNo = 183;	// as in M_HbRangeCond.cs
		public const int iRateCrvId = 599;	// as in M_CreditUnderParam.cs
		public const int mAccPerfRng = 5201;	// from the comment in A_File0.cs
		public const int mAccrIdx = 4873;	// as in M_HbDualIdxRngAccrCond.cs
		public const int mBarrCond = 4460;	// as in M_StarSglBarrPerf.cs
		public const int mBarrCond2 = 4476;	// from the comment in A_File0.cs
		public const int mClnDualAccInfo = 5289;	// from the comment in A_File0.cs
		public const int mClnFlterInfo = 5286;	// from the comment in A_File0.cs
		public const int mCreditMarketParam = 5115;	// as in M_ClnFixed.cs
		public const int mCreditModelParam = 5098;	// as in M_ClnFixed.cs
		public const int mCreditNotionalInfo = 5095;	// as in M_ClnFixed.cs
		public const int mHbBlkParam = 5784;	// from the comment in A_File0.cs
		public const int mHbEffSensParam = 4901;	// as in CZalravikMsgClass.cs
		public const int mHbIrPerformance = 5510;	// as in msg_base.cs
		public const int mHbNotionalInfo = 4897;	// as in CZalravikMsgClass.cs
		public const int mHbQuanto = 4899;	// as in CZalravikMsgClass.cs
		public const int mIrCancelable = 4624;	// as in 1025-LPToPricingQuant.cs
		public const int mIrHwMcParam = 4658;	// as in 1025-LPToPricingQuant.cs
		public const int mRangeCond = 988;	// as in M_HbDualIdxRngAccrCond.cs
		public const int maCreditTermOut = 5283;	// from the comment in A_File0.cs
		public const int maUnderRangeB = 5034;	// as in M_RngCpnPff.cs
		public const int sCcyPair = 171;	// as in M_ZalravikFxPointRateCurve.cs
		public const int sCmpOp = 176;	// as in M_AccrGearing.cs
		public const int sDispPayoffType = 2573;	// from the comment in A_File0.cs
		public const int sHybridSymbolType = 2398;	// as in CZalravikMsgClass.cs
		public const int sPayRcvSect = 772;	// as in CZalravikMsgClass.cs
		public const int sRateMatur = 801;	// as in msg_class-4.5.6.cs
		public const int sUnderCd = 638;	// as in CZalravikMsgClass.cs
	}
}
