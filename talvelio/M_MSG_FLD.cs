namespace talvelio
{
	/// <summary>
	/// Tag numbers of the sub-message and list fields that msg_class.5.cs reads and writes.
	/// </summary>
	public enum M_MSG_FLD
	{
		mBarrElmt1 = 930,	// as in M_UnderBarrElmt.cs
		mEqBarrObs = 4448,	// as in M_HydraBarr.cs
		mHbBlkParam = 5784,	// tag comment in A_File0.cs
		mHbEffSensParam = 4901,	// as in CZalravikMsgClass.cs
		mHbIrNoteSide = 4904,	// as in M_HbSwapCondFloatFlterCancel.cs
		mHbIrPerformance = 5510,	// as in msg_base.cs
		mHbNotionalInfo = 4897,	// as in CZalravikMsgClass.cs
		mHbQuanto = 4899,	// as in CZalravikMsgClass.cs
		mPerfPff = 4470,	// as in M_StarAutoPlainCpnCancelPayoff.cs
		mRebateElmt1 = 932,	// as in msg_class.14.cs
		mRngPff = 4471,	// as in M_StarAutoRangeCancelPayoff.cs
		mTermData = 4516,	// as in M_FxSeriesValOut.cs (as maTermData)
		mTivMatur = 695,	// as in M_FxPointCurveTenor.cs
		mTivMaturOpt = 696,	// as in M_TivValue2.cs
		mTotalVal = 4518,	// as in M_SeriesValOut.cs
		mZalravikRateIndexB = 4603,	// as in CZalravikMsgClass.cs
		maChancePayoff = 4463,	// as in M_StarAutoBarrCpnPayoff.cs
		maHbRangeCond = 4867,	// as in M_HbCondFloatFlterCpn.cs
		maHbStarAutoRngCond = 5796,	// as in M_HbStarRngChancePayoff.cs
		maHbStarAutoRngPerf = 5797,	// as in M_HbStarRngChancePayoff.cs
		maStarCpnPayoffU = 4520,	// as in M_StarAutoBarrCpnPayoff.cs
		maZalravikStarCancelPayoff = 4313,	// as in M_StarAutoPlainCpnCancelPayoff.cs
	}
}
