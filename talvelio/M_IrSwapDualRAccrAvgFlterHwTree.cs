/*
 * Groups five child message objects under message number 4042 and converts them to and from a
 * CMsg. Load always builds new children and hands each its own sub-message by tag, ToMsg nests
 * each non-null child's message under that tag, and ToString lists the children by name. Tags run
 * in ascending order in all three methods.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrSwapDualRAccrAvgFlterHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;	//Tree 효과 민감도 계산 파라메터
		public M_IrDualAccrAvg mIrDualAccrAvg;	//Dual Range Accrual to Accrual Average Floater Float Leg  특성 입력 정보
		public M_IrHwTreeParam mIrHwTreeParam;	//HW Tree 파라메터
		public M_IrNotionalInfo mIrNotionalInfo;	//Float Leg 명목원금 정보
		public M_IrVanillaB mIrVanillaB;	//Float Leg특성 정보2

		public M_IrSwapDualRAccrAvgFlterHwTree()
		{
			m_iMsgNum = 4042;
			m_sMsgName = "M_IrSwapDualRAccrAvgFlterHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each child is created before its Load runs, so every field is non-null afterwards
			// even when a sub-message is null. What the child then holds depends on its own Load.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			// M_IrSwapFlterCombiFsHwTree uses the same tags 4600, 4661, 4675 and 4700 for the same
			// child types.
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrDualAccrAvg = new M_IrDualAccrAvg();
			mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			// A null child is skipped, which leaves its tag out of the message entirely.
			if (mIrEffSensTreeParam != null)
			{
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (mIrDualAccrAvg != null)
			{
				pMsg.SetValue(4632, mIrDualAccrAvg.ToMsg());
			}
			if (mIrHwTreeParam != null)
			{
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			if (mIrNotionalInfo != null)
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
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
			CMsgBase.DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag(sb, "mIrDualAccrAvg", mIrDualAccrAvg);
			CMsgBase.DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
