/*
 * Converts message 4037 between a CMsg and six child parts. It has the same layout as message
 * 4044, except that its accrual part is an M_IrDualAccrFloater under key 4638. Load creates and
 * fills each part, ToMsg writes back only the non-null parts, and ToString dumps them in field
 * order.
 */
using System.Text;
namespace talvelio {
	public class M_IrSwapDualRAccrFlterCpHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrCancelable mIrCancelable;
		public M_IrDualAccrFloater mIrDualAccrFloater;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;

		public M_IrSwapDualRAccrFlterCpHwTree()
		{
			m_iMsgNum = 4037;
			m_sMsgName = "M_IrSwapDualRAccrFlterCpHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message is ignored without any check and leaves the fields as they were.
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrDualAccrFloater = new M_IrDualAccrFloater();
			mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			// All six fields are now set, so a following ToMsg emits all six keys.
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			if (mIrEffSensTreeParam != null)
				cmsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if (mIrCancelable != null)
				cmsg.SetValue(4624, mIrCancelable.ToMsg());
			if (mIrDualAccrFloater != null)
				cmsg.SetValue(4638, mIrDualAccrFloater.ToMsg());
			if (mIrHwTreeParam != null)
				cmsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if (mIrNotionalInfo != null)
				cmsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			// Keys are written in ascending order, the same order in which Load reads them.
			if (mIrVanillaB != null)
				cmsg.SetValue(4700, mIrVanillaB.ToMsg());
			return cmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrCancelable", mIrCancelable);
			DumpTag(sb, "mIrDualAccrFloater", mIrDualAccrFloater);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
