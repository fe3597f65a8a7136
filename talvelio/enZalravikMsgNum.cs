namespace talvelio
{
	/// <summary>
	/// Message numbers and tag numbers of the swap messages that use this enum.
	/// </summary>
	public enum enZalravikMsgNum
	{
		eZalravikMsgTag_Common_CalcCcy = 802,	// as in M_CcBdtParam.cs
		eZalravikMsgTag_PricingRst_AccrInterest = 827,	// as in M_CcNoteCF.cs
		eZalravikMsgTag_PricingRst_CleanPrice = 826,	// as in M_EqSwapNetOut.cs
		eZalravikMsgTag_PricingRst_DirtyPrice = 825,	// as in M_EqSwapNetOut.cs
		eZalravikMsgTag_PricingRst_PriceType = 778,	// as in M_FiEffSensD.cs
		eZalravikMsg_CcSwapNetPrice = 8117,	// new message number
		eZalravikMsg_EqStarUl_StarAutoRangeCancel = 9200,	// new tag
		eZalravikMsg_EqSwapSimple_IrNoteVanilla = 4772,	// as in CZalravikMsgClass.cs
		eZalravikMsg_EqSwapStarAutoRangeCancel = 8118,	// new message number
		eZalravikMsg_IrEffSensMcParam = 4599,	// as in 1025-LPToPricingQuant.cs
		eZalravikMsg_IrEffSensTreeParam = 4600,	// as in 1025-LPToPricingQuant.cs
		eZalravikMsg_IrModelHW_IrHwMcParam = 4658,	// as in 1025-LPToPricingQuant.cs
		eZalravikMsg_IrModelHW_IrHwTreeParam = 4661,	// as in 1025-LPToPricingQuant.cs
		eZalravikMsg_IrSwapAvgVolFlterGrHwTree = 8119,	// new message number
		eZalravikMsg_IrSwapAvgVolFlterGsHwMc = 8120,	// new message number
		eZalravikMsg_IrSwapAvgVolFlterTrHwMc = 8121,	// new message number
		eZalravikMsg_IrSwapAvgVol_IrAvgVolatility = 4620,	// as in M_IrNoteAvgVolFlterCpHwTree.cs
		eZalravikMsg_IrSwapFlterCombiHwTree = 8122,	// new message number
		eZalravikMsg_IrSwapMultiRAccrHwMc = 8123,	// new message number
		eZalravikMsg_IrSwapMultiR_IrMultiAccrFixed = 4665,	// as in Classes.cs
		eZalravikMsg_IrSwapSglRAccrFlterGsHwTree = 8124,	// new message number
		eZalravikMsg_IrSwapSglRAccrFlterTsHwMc = 8125,	// new message number
		eZalravikMsg_IrSwapSglR_IrFloaterCombi = 4650,	// as in 1025-LPToPricingQuant.cs
		eZalravikMsg_IrSwapSglR_IrSingleAccrFloater = 4688,	// as in 1025-LPToPricingQuant.cs
		eZalravikMsg_IrSwapSglR_IrTargetRedemption = 4693,	// as in 1025-LPToPricingQuant.cs
		eZalravikMsg_IrSwapSglR_IrTargetSwitching = 4694,	// as in M_IrNoteCondFlterTsHwMc.cs
		eZalravikMsg_IrSwapSglR_IrTriggerRedemption = 4696,	// as in Classes.cs
		eZalravikMsg_IrSwapSglR_IrTriggerSwitching = 4697,	// as in 1025-LPToPricingQuant.cs
		eZalravikMsg_IrSwapVolFlterCpHwMc = 8126,	// new message number
		eZalravikMsg_IrSwapVol_IrCancelable = 4624,	// as in 1025-LPToPricingQuant.cs
		eZalravikMsg_IrSwapVol_IrVolatility = 4704,	// as in 1025-LPToPricingQuant.cs
		eZalravikMsg_IrSwap_IrNotionalInfo = 4675,	// as in 1025-LPToPricingQuant.cs
		eZalravikMsg_IrSwap_IrVanillaB = 4700,	// as in 1025-LPToPricingQuant.cs
	}
}
