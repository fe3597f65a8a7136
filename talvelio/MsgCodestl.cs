namespace talvelio
{
	/// <summary>
	/// Message numbers of the messages in NetMsgClass.cs.
	/// </summary>
	public enum MsgCodestl
	{
		MSG_CcHwMcParam = 8109,	// new
		MSG_CcSwapBasis = 8110,	// new
		MSG_CcSwapFixedHwMc = 8111,	// new
		MSG_FiFixedYield = 8112,	// new
		MSG_IrSwapFlterCombiCpHwMc = 8113,	// new
		MSG_IrSwapSglRAccrAvgFlterHwTree = 8114,	// new
		MSG_IrSwapSglRAccrFsHwMc = 8115,	// new
		MSG_IrSwapSglRAccrHwMc = 8116,	// new
	}
}
