namespace talvelio
{
	/// <summary>
	/// Tag numbers of message fields, from the one tag table that all messages share.
	/// </summary>
	public enum TAG
	{
		ACCUM_DELTA_YN = 2393,	// as in M_CcEffSensMcParam.cs
		A_FI_CPN_SCHEDULE = 4818,	// as in M_FiFixedGrace.cs
		A_FI_IR_DELTA = 4812,	// as in M_FiEffSensD.cs
		A_FI_IR_VEGA = 4813,	// as in M_FiEffSensD.cs
		A_HB_ASSET_INFO = 4898,	// as in CZalravikMsgClass.cs
		A_HB_COND_FLOAT_FLTER_CPN = 9400,	// new
		A_HB_COND_FLTER_MON = 4871,	// as in msg_class.8.cs
		A_HB_RDM_SCHEDULE = 4892,	// as in CZalravikMsgClass.cs
		A_HB_RNG_ACCR_CPN = 9401,	// new
		A_HB_STAR_RNG_IR_ACCR_CHANCE_MON = 5055,	// as in CZalravikMsgClass.cs
		A_HB_UNDER_RNG_COND = 4881,	// as in M_HbStarBarrPayoff.cs
		A_ZALRAVIK_CORR = 2369,	// as in CZalravikMsgClass.cs
		DAYCNT_CONV = 200,	// as in CZalravikMsgClass.cs
		DELTA_YN = 2656,	// as in M_CcEffSensMcParam.cs
		FIXING_RATE = 2990,	// as in M_HbCondFixedFlterMon.cs
		FIXING_YN = 874,	// as in CZalravikMsgClass.cs
		IR_DELTA_YN = 3060,	// as in M_HbEffSensParam.cs
		IR_VEGA_YN = 4766,	// as in M_HbEffSensParam.cs
		M_FI_AMORT_INFO = 4856,	// as in M_FiFixedCpBdt.cs
		M_FI_EFF_SENS_TREE = 4846,	// as in M_FiFixedCpBdt.cs
		M_FI_EMB_OPT = 4828,	// as in M_FiFixedCpBdt.cs
		M_FI_FIXED = 4816,	// as in M_FiFixedCpBdt.cs
		M_FI_FIXED_CPN = 4822,	// as in M_FiFixedGrace.cs
		M_FI_HW_TREE = 4842,	// as in M_FiFixedCpWrHwTree.cs
		M_FI_INST_INFO = 4823,	// as in M_FiFixedCpBdt.cs
		M_FI_SALES = 4770,	// as in M_FiFixedGrace.cs
		M_HB_ACCR_AUTO_PLAIN = 4910,	// as in M_HbSwapStarAccrAutoPlain.cs
		M_HB_ANAL_INFO = 4901,	// as in CZalravikMsgClass.cs
		M_HB_MC = 4903,	// as in CZalravikMsgClass.cs
		M_HB_MTR_SCHEDULE = 4864,	// as in CZalravikMsgClass.cs
		M_HB_NOTIONAL_INFO = 4897,	// as in CZalravikMsgClass.cs
		M_HB_QUANTO = 4899,	// as in CZalravikMsgClass.cs
		M_HB_STAR_RNG_IR_ACCR_CHANCE_PAYOFF = 4894,	// as in CZalravikMsgClass.cs
		M_HB_STAR_RNG_MON = 5059,	// as in msg_class.10.cs
		M_HB_STAR_RNG_PAYOFF = 9402,	// new
		M_INST_INFO = 4535,	// as in CZalravikMsgClass.cs
		PERIOD_NO = 383,	// as in M_CcNoteCF.cs
		PRICE_TYPE = 778,	// as in M_FiEffSensD.cs
		RDELTA_TYPE = 4715,	// as in M_CcEffSensMcParam.cs
		RVEGA_TYPE = 4717,	// as in M_CcEffSensMcParam.cs
		SPOT_DELTA_YN = 2328,	// as in M_CcEffSensMcParam.cs
		THETA = 615,	// as in M_CrCreditSensOut.cs
		THETA_TYPE = 3545,	// as in M_CcEffSensTreeParam.cs
		THETA_YN = 2658,	// as in M_CcEffSensMcParam.cs
		VEGA_YN = 2657,	// as in M_CcEffSensMcParam.cs
	}
}
