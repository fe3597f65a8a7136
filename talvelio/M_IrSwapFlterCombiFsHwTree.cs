/*
 * Groups six child message objects under message number 4053 and converts them to and from a CMsg.
 * Load replaces every child with a new object loaded from the sub-message at its tag, ToMsg nests
 * each non-null child's message back under that tag, and ToString hands each child to DumpTag.
 * Four of the tags and child types match M_IrSwapDualRAccrAvgFlterHwTree. Only 4648 and 4650 are
 * specific to this class.
 */
using System;
using System.Text;

namespace talvelio
{
	public class M_IrSwapFlterCombiFsHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;	//Tree 효과 민감도 계산 파라메터
		public M_IrFlipSwitching mIrFlipSwitching;	//Flip Floater for Range Floater Float Leg 입력정보
		public M_IrFloaterCombi mIrFloaterCombi;	//Combined Floater in Range Swap Float Leg 입력정보
		public M_IrHwTreeParam mIrHwTreeParam;	//HW Tree 파라메터
		public M_IrNotionalInfo mIrNotionalInfo;	//Float Leg 명목원금 정보
		public M_IrVanillaB mIrVanillaB;	//Float Leg특성 정보2

		public M_IrSwapFlterCombiFsHwTree()
		{
			m_iMsgNum = 4053;
			m_sMsgName = "M_IrSwapFlterCombiFsHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Children are built unconditionally, so after Load every field is non-null, and any
			// child set before the call is discarded.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			// The two children at 4648 and 4650 are the only ones not shared with
			// M_IrSwapDualRAccrAvgFlterHwTree.
			mIrFlipSwitching = new M_IrFlipSwitching();
			mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			mIrFloaterCombi = new M_IrFloaterCombi();
			mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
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

			// These null checks only skip a child on an object that was never loaded or had a
			// field set to null by hand.
			if (mIrEffSensTreeParam != null)
			{
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (mIrFlipSwitching != null)
			{
				pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
			}
			if (mIrFloaterCombi != null)
			{
				pMsg.SetValue(4650, mIrFloaterCombi.ToMsg());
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
			// DumpTag receives each child object itself, so how a child, including a null one, is
			// rendered is decided by DumpTag and the child's ToString.
			CMsgBase.DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag(sb, "mIrFlipSwitching", mIrFlipSwitching);
			CMsgBase.DumpTag(sb, "mIrFloaterCombi", mIrFloaterCombi);
			CMsgBase.DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			CMsgBase.DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
