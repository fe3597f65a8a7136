namespace Clifdk
{
	/// <summary>
	/// Tag numbers of message fields, from the one tag table that all messages share.
	/// </summary>
	public enum TAGS
	{
		BACCUM_DELTAYN = 2393,	// as in M_CcEffSensMcParam.cs
		BDELTAYN = 2656,	// as in M_CcEffSensMcParam.cs
		BDIFFSENSYN = 4595,	// as in M_CcSwapFixed.cs
		BEFFSENSYN = 4767,	// as in msg_class.17.cs
		BFXVEGAYN = 4614,	// as in M_CcEffSensMcParam.cs
		BSPOT_DELTAYN = 2328,	// as in M_CcEffSensMcParam.cs
		BTHETAYN = 2658,	// as in M_CcEffSensMcParam.cs
		BVEGAYN = 2657,	// as in M_CcEffSensMcParam.cs
		MAHBNOTEEFFSENS = 4915,	// as in M_HbNoteHwOut.cs
		MAHBSWAPNETEFFSENS = 5123,	// as in M_HbSwapHwOut.cs
		MAHBSWAPNETPRICE = 5122,	// as in M_HbSwapHwOut.cs
		MAIRHWCALIBPARAMOUT = 4660,	// as in M_CcSwapHwOut.cs
		MAIRNOTEEFFSENS = 4671,	// as in M_HbSwapHwOut.cs
		MARDMPFF = 4924,	// as in M_StarPrdicAutoBarrPayoff.cs
		MARISKLESSCRV = 4536,	// as in M_AccCpnRngAccPerf.cs
		MAUNDERDATA = 4534,	// as in M_AccCpnRngAccPerf.cs
		MAUNDERSPECB = 4533,	// as in M_AccCpnRngAccPerf.cs
		MDCNTCRV = 4537,	// as in M_AccCpnRngAccPerf.cs
		MFICDCP = 9403,	// new
		MFIEFFSENSTREEPARAM = 4846,	// as in M_FiFixedCpBdt.cs
		MFIEFFSENSTREEPARAMB = 4845,	// as in M_FiFixedCpCvBlk.cs
		MFIEXCHANGEOPT = 4826,	// as in M_FiFixedCpExBlk.cs
		MFIINSTINFO = 4823,	// as in M_FiFixedCpBdt.cs
		MFIPARAM = 4841,	// as in M_FiFixedCrv.cs
		MFISTOCKBLKPARAM = 4844,	// as in M_FiFixedCpCvBlk.cs
		MFIXPERFPFF = 4926,	// as in talvelio_msg_marshaler.cs
		MFIYIELDPARAM = 4815,	// as in msg_class.17.cs
		MFIZERO = 4814,	// as in M_FiZeroCpBdt.cs
		MHBSTARNOTEPRICE = 4920,	// as in msg_class.3.cs
		MINSTINFO = 4535,	// as in CZalravikMsgClass.cs
		MIRNOTEPRICE = 4673,	// as in M_IrSwptnHwOut.cs
		MIRNOTEVANILLA = 4772,	// as in CZalravikMsgClass.cs
		MMCPARAM = 4529,	// as in M_AccCpnRngAccPerf.cs
		MMONDATASTARPRDIC = 4929,	// as in M_StarPrdic.cs
		MMTRPFF = 4925,	// as in M_StarPrdicAutoBarrPayoff.cs
		MSENSITIVITYB = 4532,	// as in M_AccCpnRngAccPerf.cs
		MSTARAUTOBARRCPN = 9404,	// new
		MSTARAUTOBARRSWIT = 9405,	// new
		MSTARPRDICAUTOBARRPAYOFF = 9406,	// new
		MSTARPRDICSCHED = 4930,	// as in M_StarPrdic.cs
		SPERFBASESECT = 382,	// as in M_DispPff.cs
		SPRDICPERFTYPE = 4859,	// as in M_StarPrdicAutoBarrPayoff.cs
		SRDELTATYPE = 4715,	// as in M_CcEffSensMcParam.cs
		SRVEGATYPE = 4717,	// as in M_CcEffSensMcParam.cs
		SSTARUNDERTYPEB = 450,	// as in M_StarPrdicAutoBarrPayoff.cs
	}
}
