namespace talvelio
{
	/// <summary>
	/// Tag numbers and message numbers of the IR leg messages (M_IrAvg.cs, M_IrBdtParam.cs, M_IrNotionalInfo.cs and others).
	/// </summary>
	public enum EDerivative
	{
		F_AMORT_AMT = 9001,	// new
		F_CALC_DATE = 558,	// as in M_CcBdtParam.cs
		F_CAP_RATE = 166,	// as in M_IrAvgCpn.cs
		F_CAP_RATE_Y_N = 4575,	// as in M_IrAvgCpn.cs
		F_CCY = 170,	// as in M_CcNotionalInfo.cs
		F_CMPST_R_IDX_E = 4581,	// as in M_IrSingleAccrAvgCpn.cs
		F_CMPST_R_IDX_FIXING_Y_N = 4582,	// as in M_IrAvgMon.cs
		F_COND_CMPST_R_IDX_B = 4589,	// as in M_IrCondFloaterCpn.cs
		F_COND_CMPST_R_IDX_B2 = 4590,	// as in M_IrDualAccrFixedCpn.cs
		F_COUPON_FIXING_Y_N = 4593,	// as in M_IrAvgMon.cs
		F_COUPON_RATE = 4344,	// as in M_IrAvgMon.cs
		F_DAY_CNT_CONV = 200,	// as in CZalravikMsgClass.cs
		F_DIS_CRV_ID = 822,	// as in M_CcNotionalInfo.cs
		F_DIS_CRV_ID2 = 4721,	// as in M_HbBlkParam.cs
		F_FIXED_CMPST_R_IDX = 4604,	// as in M_IrAvgMon.cs
		F_FIXED_PERIOD_NO = 4607,	// as in M_ClnSglAccInfo.cs
		F_FIXED_RATE = 239,	// as in M_ClnSglAccInfo.cs
		F_FLOOR_RATE = 248,	// as in M_IrAvgCpn.cs
		F_FLOOR_RATE_Y_N = 4608,	// as in M_IrAvgCpn.cs
		F_GEARING = 275,	// as in CZalravikMsgClass.cs
		F_IR_AMORT_SCHEDULE = 9002,	// new, free as a tag and as a message number
		F_IR_AVG = 8000,	// new
		F_IR_AVG_CPN = 4618,	// as in M_IrFloaterCombiCpnU.cs
		F_IR_AVG_MON = 4619,	// as in M_IrFloaterCombiMonU.cs
		F_IR_AVG_VOLATILITY = 8001,	// new
		F_IR_AVG_VOLATILITY_CPN = 4621,	// as in M_IrFloaterCombiCpnU.cs
		F_IR_AVG_VOLATILITY_MON = 4622,	// as in M_IrFloaterCombiMonU.cs
		F_IR_BDT_PARAM = 8002,	// new
		F_IR_CCY_QUANTO = 4625,	// as in M_IrHwTreeParam.cs
		F_IR_CPN_SCHEDULE = 4631,	// as in CZalravikMsgClass.cs
		F_IR_DUAL_ACCR_AVG_CPN = 8003,	// new
		F_IR_LOWEST_MON = 8004,	// new
		F_IR_NOTIONAL_INFO = 8005,	// new
		F_LOWEST_VALUE = 4707,	// as in talvelio.cs
		F_MARGIN = 337,	// as in CZalravikMsgClass.cs
		F_NOTION_AMT = 343,	// as in M_CcNoteCF.cs
		F_NO_STEP = 816,	// as in M_CcBdtParam.cs
		F_OUT_RATE = 4739,	// as in M_HbDualIdxMultiRngAccrPayoff.cs
		F_PAY_RCV_SECT = 772,	// as in CZalravikMsgClass.cs
		F_PAY_TM_PT_C = 4709,	// as in M_ClnSglAccInfo.cs
		F_PERIOD_NO = 383,	// as in M_CcNoteCF.cs
		F_RANGE_COND = 988,	// as in M_HbDualIdxRngAccrCond.cs
		F_RANGE_COND2 = 4572,	// as in M_HbDualIdxRngAccrCond.cs
		F_R_CORR_COEFF = 861,	// as in M_CcBdtParam.cs
		F_STEP_FREQ = 2669,	// as in M_CcBdtParam.cs
		F_ZALRAVIK_FX_POINT_RATE_CRV = 4601,	// as in M_CcBdtParam.cs
		F_ZALRAVIK_RATE_CRV_B = 4602,	// as in M_CcBdtParam.cs
		F_ZALRAVIK_VOL_CRV = 725,	// as in M_CcBdtParam.cs
	}
}
