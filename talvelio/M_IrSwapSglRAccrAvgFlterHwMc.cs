/*
 * Groups five child message objects under message number 4017 and converts them to and from a
 * CMsg. Load replaces each child with a new object loaded from its tag, ToMsg nests each non-null
 * child's message back under that tag, and ToString lists the children by name. Four of the tags,
 * 4599, 4658, 4675 and 4700, carry the same child types as in M_IrSwapRatCombiGsHwMc and
 * M_IrSwapRatCombiTrHwMc.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrSwapSglRAccrAvgFlterHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;	//Monte Carlo Simulation Tree 효과 민감도 계산 파라메터
		public M_IrHwMcParam mIrHwMcParam;	//HW Monte Carlo Simulation Tree 파라메터
		public M_IrNotionalInfo mIrNotionalInfo;	//Float Leg 명목원금 정보
		public M_IrSingleAccrAvg mIrSingleAccrAvg;	//Single Range Accrual to Accrual Average Floater Float Leg  특성 입력 정보
		public M_IrVanillaB mIrVanillaB;	//Float Leg특성 정보2

		public M_IrSwapSglRAccrAvgFlterHwMc()
		{
			m_iMsgNum = 4017;
			m_sMsgName = "M_IrSwapSglRAccrAvgFlterHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each child is created before its Load runs, so after Load no field is null, whatever
			// GetMsgVal returns for its tag.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			// The child at 4682 is the only one not shared with the two ratchet swap classes.
			mIrSingleAccrAvg = new M_IrSingleAccrAvg();
			mIrSingleAccrAvg.Load(p_pMsg.GetMsgVal(4682));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// A null child is skipped, so its tag does not appear in the built message.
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
			if (mIrSingleAccrAvg != null)
			{
				pMsg.SetValue(4682, mIrSingleAccrAvg.ToMsg());
			}
			if (mIrVanillaB != null)
			{
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());
			}
			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(sb, "mIrSingleAccrAvg", mIrSingleAccrAvg);
			CMsgBase.DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
