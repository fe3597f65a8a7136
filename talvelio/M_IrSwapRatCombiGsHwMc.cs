/*
 * Groups six child message objects under message number 4066 and converts them to and from a CMsg.
 * Load replaces every child with a new object loaded from its tag, ToMsg nests each non-null
 * child's message back under that tag, and ToString lists the children by name. The layout matches
 * M_IrSwapRatCombiTrHwMc except for one child, which is M_IrTriggerSwitching at 4697 here and
 * M_IrTargetRedemption at 4693 there.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrSwapRatCombiGsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;	//Monte Carlo Simulation Tree 효과 민감도 계산 파라메터
		public M_IrHwMcParam mIrHwMcParam;	//HW Monte Carlo Simulation Tree 파라메터
		public M_IrNotionalInfo mIrNotionalInfo;	//Float Leg 명목원금 정보
		public M_IrRatchetCombi mIrRatchetCombi;	//Ratchet Range Accrual Swap Float Leg 입력정보
		public M_IrTriggerSwitching mIrTriggerSwitching;	//Combined Swap Float Leg 입력정보
		public M_IrVanillaB mIrVanillaB;	//Float Leg특성 정보2

		public M_IrSwapRatCombiGsHwMc()
		{
			m_iMsgNum = 4066;
			m_sMsgName = "M_IrSwapRatCombiGsHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Every child is constructed before loading, so after Load no field is null, even for
			// a sub-message that GetMsgVal returns as null.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrRatchetCombi = new M_IrRatchetCombi();
			mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));
			// This child, at tag 4697, is the one that sets this class apart from
			// M_IrSwapRatCombiTrHwMc.
			mIrTriggerSwitching = new M_IrTriggerSwitching();
			mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// A null child is skipped, and its tag is then absent from the built message.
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
			if (mIrTriggerSwitching != null)
			{
				pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
			}
			if (mIrVanillaB != null)
			{
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());
			}
			return pMsg;
		}

		public override String ToString()
		{
			// The children are dumped in the same order as the tags in Load and ToMsg.
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(sb, "mIrRatchetCombi", mIrRatchetCombi);
			CMsgBase.DumpTag(sb, "mIrTriggerSwitching", mIrTriggerSwitching);
			CMsgBase.DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
