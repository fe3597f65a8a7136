using System;

namespace talvelio
{
	/// <summary>
	/// Rate Index Average Monitoring
	/// </summary>
	public class M_IrAvgMon : CMsgBase
	{
		/// <summary>
		/// Ordinal number of Coupon Period.
		/// USER INPUT
		/// </summary>
		public int? iPeriodNo;
		/// <summary>
		/// Coupon Rate (%).
		/// USER INPUT
		/// OUTPUT
		/// </summary>
		public Double? dCouponRate;
		/// <summary>
		/// Rate Index Average.
		/// For Overhang structure, total of n period values.
		/// </summary>
		public Double? dAvgValue;
		/// <summary>
		/// Floater Rate Fixing is Y/N.
		/// Final Rate must be calculated by Compound Rate.
		/// </summary>
		public bool? bCmpstRIdxFixingYN;
		/// <summary>
		/// Coupon Fixing is Y/N.
		/// </summary>
		public bool? bCouponFixingYN;
		/// <summary>
		/// Fixed Compound Rate Index such as CMS (%)
		/// </summary>
		public Double? dFixedCmpstRIdx;
		/// <summary>
		/// Fixed Compound Rate Index such as CMS (%)
		/// </summary>
		public Double? dFixedCmpstRIdx2;
		/// <summary>
		/// Rate Index Average(Second Rate Average).
		/// For Overhang structure, total of n period values.
		/// </summary>
		public Double? dAvgValue2;
		/// <summary>
		/// CONSTRUCTOR.
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		public M_IrAvgMon()
		{
			m_iMsgNum = 3643;
			m_sMsgName = "M_IrAvgMon";
		}
		/// <summary>
		/// Load from a CMsg
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		/// <param name="p_pMsg">Source CMsg</param>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			this.iPeriodNo = p_pMsg.GetIntVal(383);
			this.dCouponRate = p_pMsg.GetDblVal(4344);
			this.dAvgValue = p_pMsg.GetDblVal(4574);
			this.bCmpstRIdxFixingYN = p_pMsg.GetBoolVal(4582);
			this.bCouponFixingYN = p_pMsg.GetBoolVal(4593);
			this.dFixedCmpstRIdx = p_pMsg.GetDblVal(4604);
			this.dFixedCmpstRIdx2 = p_pMsg.GetDblVal(4738);
			this.dAvgValue2 = p_pMsg.GetDblVal(5308);
		}
		/// <summary>
		/// Convert to a CMsg
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		/// <returns>CMsg</returns>
		public override CMsg ToMsg()
		{
			CMsg baseMsg = new CMsg(this.m_iMsgNum);
			baseMsg.SetValue(383, this.iPeriodNo);
			baseMsg.SetValue(4344, this.dCouponRate);
			baseMsg.SetValue(4574, this.dAvgValue);
			baseMsg.SetValue(4582, this.bCmpstRIdxFixingYN);
			baseMsg.SetValue(4593, this.bCouponFixingYN);
			baseMsg.SetValue(4604, this.dFixedCmpstRIdx);
			baseMsg.SetValue(4738, this.dFixedCmpstRIdx2);
			baseMsg.SetValue(5308, this.dAvgValue2);
			return baseMsg;
		}
		public override string ToString()
		{
			System.Text.StringBuilder strB = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(strB, "iPeriodNo", this.iPeriodNo);
			CMsgBase.DumpTag(strB, "dCouponRate", this.dCouponRate);
			CMsgBase.DumpTag(strB, "dAvgValue", this.dAvgValue);
			CMsgBase.DumpTag(strB, "bCmpstRIdxFixingYN", this.bCmpstRIdxFixingYN);
			CMsgBase.DumpTag(strB, "bCouponFixingYN", this.bCouponFixingYN);
			CMsgBase.DumpTag(strB, "dFixedCmpstRIdx", this.dFixedCmpstRIdx);
			CMsgBase.DumpTag(strB, "dFixedCmpstRIdx2", this.dFixedCmpstRIdx2);
			CMsgBase.DumpTag(strB, "dAvgValue2", this.dAvgValue2);
			CMsgBase.DumpEnd(strB);
			return strB.ToString();
		}
	}
}
