/*
 * Converts message 4044 between a CMsg and six child parts. Load builds each part fresh and fills
 * it from its key, ToMsg writes the non-null parts under the same keys, and ToString prints them
 * labelled by field name. The keys for the tree parameter, cancelable, notional and vanilla parts
 * match those the sibling swap messages in this namespace use for the same part types.
 */
using System.Text;
namespace talvelio {
	public class M_IrSwapDualRAccrAvgFlterCpHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrCancelable mIrCancelable;
		public M_IrDualAccrAvg mIrDualAccrAvg;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;

		public M_IrSwapDualRAccrAvgFlterCpHwTree()
		{
			m_iMsgNum = 4044;
			m_sMsgName = "M_IrSwapDualRAccrAvgFlterCpHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			// CheckMsgNum receives 4044 and the incoming message's own number before any part is
			// loaded.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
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
			CMsg cmsg = new CMsg(m_iMsgNum);
			// Skipping null parts means a part cleared by the caller is left out of the message
			// entirely.
			if (mIrEffSensTreeParam != null)
				cmsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if (mIrCancelable != null)
				cmsg.SetValue(4624, mIrCancelable.ToMsg());
			if (mIrDualAccrAvg != null)
				cmsg.SetValue(4632, mIrDualAccrAvg.ToMsg());
			if (mIrHwTreeParam != null)
				cmsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if (mIrNotionalInfo != null)
				cmsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if (mIrVanillaB != null)
				cmsg.SetValue(4700, mIrVanillaB.ToMsg());
			return cmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrCancelable", mIrCancelable);
			DumpTag(sb, "mIrDualAccrAvg", mIrDualAccrAvg);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
