using System;

namespace talvelio
{
	/// <summary>
	/// Condition Floater Monitoring
	/// </summary>
	public class M_IrCondFloaterMon : CMsgBase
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
		/// Floater Rate Fixing is Y/N.
		/// Final Rate must be calculated by Compound Rate.
		/// </summary>
		public bool? bCmpstRIdxFixingYN;
		/// <summary>
		/// Condition Floater Rate Fixing is Y/N.
		/// Final Rate must be calculated by Condition Floater Rate.
		/// </summary>
		public bool? bCondCmpstRIdxFixingYN;
		/// <summary>
		/// Coupon Fixing is Y/N.
		/// </summary>
		public bool? bCouponFixingYN;
		/// <summary>
		/// Fixed Compound Rate Index such as CMS (%)
		/// </summary>
		public Double? dFixedCmpstRIdx;
		/// <summary>
		/// Fixed Condition Floater Rate Index such as CMS (%)
		/// </summary>
		public Double? dFixedCondCmpstRIdx;
		/// <summary>
		/// Floater Rate Fixing is Y/N.
		/// Final Rate must be calculated by Second Compound Rate.
		/// </summary>
		public bool? bCmpstRIdxFixingYN2;
		/// <summary>
		/// Fixed Compound Rate Index such as CMS (%)
		/// </summary>
		public Double? dFixedCmpstRIdx2;
		/// <summary>
		/// CONSTRUCTOR.
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		public M_IrCondFloaterMon()
		{
			m_iMsgNum = 3648;
			m_sMsgName = "M_IrCondFloaterMon";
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
			this.bCmpstRIdxFixingYN = p_pMsg.GetBoolVal(4582);
			this.bCondCmpstRIdxFixingYN = p_pMsg.GetBoolVal(4591);
			this.bCouponFixingYN = p_pMsg.GetBoolVal(4593);
			this.dFixedCmpstRIdx = p_pMsg.GetDblVal(4604);
			this.dFixedCondCmpstRIdx = p_pMsg.GetDblVal(4605);
			this.bCmpstRIdxFixingYN2 = p_pMsg.GetBoolVal(4737);
			this.dFixedCmpstRIdx2 = p_pMsg.GetDblVal(4738);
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
			baseMsg.SetValue(4582, this.bCmpstRIdxFixingYN);
			baseMsg.SetValue(4591, this.bCondCmpstRIdxFixingYN);
			baseMsg.SetValue(4593, this.bCouponFixingYN);
			baseMsg.SetValue(4604, this.dFixedCmpstRIdx);
			baseMsg.SetValue(4605, this.dFixedCondCmpstRIdx);
			baseMsg.SetValue(4737, this.bCmpstRIdxFixingYN2);
			baseMsg.SetValue(4738, this.dFixedCmpstRIdx2);
			return baseMsg;
		}
		public override string ToString()
		{
			System.Text.StringBuilder strB = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(strB, "iPeriodNo", this.iPeriodNo);
			CMsgBase.DumpTag(strB, "dCouponRate", this.dCouponRate);
			CMsgBase.DumpTag(strB, "bCmpstRIdxFixingYN", this.bCmpstRIdxFixingYN);
			CMsgBase.DumpTag(strB, "bCondCmpstRIdxFixingYN", this.bCondCmpstRIdxFixingYN);
			CMsgBase.DumpTag(strB, "bCouponFixingYN", this.bCouponFixingYN);
			CMsgBase.DumpTag(strB, "dFixedCmpstRIdx", this.dFixedCmpstRIdx);
			CMsgBase.DumpTag(strB, "dFixedCondCmpstRIdx", this.dFixedCondCmpstRIdx);
			CMsgBase.DumpTag(strB, "bCmpstRIdxFixingYN2", this.bCmpstRIdxFixingYN2);
			CMsgBase.DumpTag(strB, "dFixedCmpstRIdx2", this.dFixedCmpstRIdx2);
			CMsgBase.DumpEnd(strB);
			return strB.ToString();
		}
	}
}
