/*
 * Groups six child message objects under message number 4064 and converts them to and from a CMsg.
 * Load replaces every child with a fresh object loaded from its tag, ToMsg nests each non-null
 * child's message back under that tag, and ToString lists the children by name. The layout matches
 * M_IrSwapRatCombiGsHwMc except that M_IrTargetRedemption at 4693 stands where that class has
 * M_IrTriggerSwitching at 4697.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrSwapRatCombiTrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;	//Monte Carlo Simulation Tree 효과 민감도 계산 파라메터
		public M_IrHwMcParam mIrHwMcParam;	//HW Monte Carlo Simulation Tree 파라메터
		public M_IrNotionalInfo mIrNotionalInfo;	//Float Leg 명목원금 정보
		public M_IrRatchetCombi mIrRatchetCombi;	//Ratchet Range Accrual Swap Float Leg 입력정보
		public M_IrTargetRedemption mIrTargetRedemption;	//Combined Target Redemption Swap Float Leg 입력정보
		public M_IrVanillaB mIrVanillaB;	//Float Leg특성 정보2

		public M_IrSwapRatCombiTrHwMc()
		{
			m_iMsgNum = 4064;
			m_sMsgName = "M_IrSwapRatCombiTrHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Children are built unconditionally, so after Load every field is non-null and any
			// earlier child object is dropped.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrRatchetCombi = new M_IrRatchetCombi();
			mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));
			// Tag 4693 is the only one here not also used by M_IrSwapRatCombiGsHwMc.
			mIrTargetRedemption = new M_IrTargetRedemption();
			mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// Because Load fills every child, these checks only skip children on objects that were
			// never loaded or were changed by hand.
			if (mIrEffSensMcParam != null)
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrHwMcParam != null)
			{
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null)
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrRatchetCombi != null)
			{
				pMsg.SetValue(4678, mIrRatchetCombi.ToMsg());
			}
			if (mIrTargetRedemption != null)
			{
				pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
			}
			if (mIrVanillaB != null)
			{
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());
			}
			return pMsg;
		}

		public override String ToString()
		{
			// The dump follows the same ascending tag order as Load and ToMsg.
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(sb, "mIrRatchetCombi", mIrRatchetCombi);
			CMsgBase.DumpTag(sb, "mIrTargetRedemption", mIrTargetRedemption);
			CMsgBase.DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
