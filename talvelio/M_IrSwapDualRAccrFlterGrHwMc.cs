/*
 * Converts message 4040 between a CMsg and six child parts. Unlike the tree-based messages here,
 * it carries the Mc parameter parts (M_IrEffSensMcParam under 4599, M_IrHwMcParam under 4658) and
 * adds an M_IrTriggerRedemption under 4696. Load gives each part a new instance filled from its
 * key, ToMsg writes the non-null parts under the same keys, and ToString dumps them.
 */
using System.Text;
namespace talvelio {
	public class M_IrSwapDualRAccrFlterGrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrDualAccrFloater mIrDualAccrFloater;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerRedemption mIrTriggerRedemption;
		public M_IrVanillaB mIrVanillaB;

		public M_IrSwapDualRAccrFlterGrHwMc()
		{
			m_iMsgNum = 4040;
			m_sMsgName = "M_IrSwapDualRAccrFlterGrHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			// The expected number 4040 and the incoming message's number go to CheckMsgNum before
			// any part is read.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrDualAccrFloater = new M_IrDualAccrFloater();
			mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			// A field that is null is not written, so a new object that was never loaded gives a
			// message built with number 4040 and no keys.
			if (mIrEffSensMcParam != null)
				cmsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if (mIrDualAccrFloater != null)
				cmsg.SetValue(4638, mIrDualAccrFloater.ToMsg());
			if (mIrHwMcParam != null)
				cmsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if (mIrNotionalInfo != null)
				cmsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if (mIrTriggerRedemption != null)
				cmsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
			if (mIrVanillaB != null)
				cmsg.SetValue(4700, mIrVanillaB.ToMsg());
			return cmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrDualAccrFloater", mIrDualAccrFloater);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrTriggerRedemption", mIrTriggerRedemption);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
