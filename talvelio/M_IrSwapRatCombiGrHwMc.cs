/*
 * Represents a ratchet-combination swap priced by Hull-White Monte Carlo as six nested blocks. The
 * blocks are sensitivity and Monte Carlo parameters, notional information, the ratchet contract,
 * trigger redemption terms and a floating leg. They travel as sub-messages of the message numbered
 * 4063, and Load, ToMsg and ToString visit them in ascending tag order from 4599 to 4700.
 */
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 래칫조합 스왑 + Hull and White 몬테카를로 방법
	/// </summary>
	public class M_IrSwapRatCombiGrHwMc : CMsgBase
	{
		/// <summary> 이펙티브 Sensitivity MC 파라미터 </summary>
		public M_IrEffSensMcParam mIrEffSensMcParam = null;

		/// <summary> Hull and White MC 파라미터 </summary>
		public M_IrHwMcParam mIrHwMcParam = null;

		/// <summary> 스왑거래 원금 정보 </summary>
		public M_IrNotionalInfo mIrNotionalInfo = null;

		/// <summary> 래칫조합계약 </summary>
		public M_IrRatchetCombi mIrRatchetCombi = null;

		/// <summary> 상환조건 </summary>
		public M_IrTriggerRedemption mIrTriggerRedemption = null;

		/// <summary> 변동리그 </summary>
		public M_IrVanillaB mIrVanillaB = null;

		public M_IrSwapRatCombiGrHwMc()
		{
			m_iMsgNum = 4063;
			m_sMsgName = "M_IrSwapRatCombiGrHwMc";
		}

		/// <summary>
		/// A null message returns at once and changes nothing. Otherwise each block is rebuilt from
		/// its sub-message, replacing any earlier object, so none is null afterwards.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			mIrRatchetCombi = new M_IrRatchetCombi();
			mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));

			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		/// <summary>
		/// Only non-null blocks are nested, so a new object with none set converts to an empty
		/// message numbered 4063.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg    pMsg = new CMsg(m_iMsgNum);

			if (mIrEffSensMcParam != null) { pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg()); }
			if (mIrHwMcParam != null) { pMsg.SetValue(4658, mIrHwMcParam.ToMsg()); }
			if (mIrNotionalInfo != null) { pMsg.SetValue(4675, mIrNotionalInfo.ToMsg()); }
			if (mIrRatchetCombi != null) { pMsg.SetValue(4678, mIrRatchetCombi.ToMsg()); }
			if (mIrTriggerRedemption != null) { pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg()); }
			if (mIrVanillaB != null) { pMsg.SetValue(4700, mIrVanillaB.ToMsg()); }

			return pMsg;
		}

		/// <summary>
		/// Dumps the same six blocks under their field names, between the header written by
		/// DumpBegin and the footer written by DumpEnd.
		/// </summary>
		public override String ToString()
		{
			StringBuilder 	strBuild = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			CMsgBase.DumpTag(strBuild, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(strBuild, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(strBuild, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(strBuild, "mIrRatchetCombi", mIrRatchetCombi);
			CMsgBase.DumpTag(strBuild, "mIrTriggerRedemption", mIrTriggerRedemption);
			CMsgBase.DumpTag(strBuild, "mIrVanillaB", mIrVanillaB);

			CMsgBase.DumpEnd(strBuild);

			return strBuild.ToString();
		}
	} // End of class M_IrSwapRatCombiGrHwMc
} // End of talvelio
