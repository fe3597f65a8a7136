namespace talvelio
{
	/// <summary>
	/// Message 3910 pairs a plain floater with trigger switching on Monte Carlo settings.
	/// </summary>
	public class M_IrSwapFlterGsHwMc : CMsgBase
	{
		// ₩helper IrSwap.generated.cs ₩begin
		// ₩member ₩type M_IrEffSensMcParam
		public M_IrEffSensMcParam mIrEffSensMcParam;
		// ₩member ₩type M_IrFloater
		public M_IrFloater mIrFloater;
		// ₩member ₩type M_IrHwMcParam
		public M_IrHwMcParam mIrHwMcParam;
		// ₩member ₩type M_IrNotionalInfo
		public M_IrNotionalInfo mIrNotionalInfo;
		// ₩member ₩type M_IrTriggerSwitching
		public M_IrTriggerSwitching mIrTriggerSwitching;
		// ₩member ₩type M_IrVanillaB
		public M_IrVanillaB mIrVanillaB;
		// ₩helper IrSwap.generated.cs ₩end

		public M_IrSwapFlterGsHwMc()
		{
			m_iMsgNum = 3910;
			m_sMsgName = "M_IrSwapFlterGsHwMc";
		}

		public override void Load (CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			// Runs ahead of the loads so a wrong message type fails before fields change.
			CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// ₩helper IrSwap.generated.cs ₩begin

			// ₩member ₩type M_IrEffSensMcParam
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

			// ₩member ₩type M_IrFloater
			mIrFloater = new M_IrFloater();
			// The floater part reads field 4649, shared with the other floater-based messages.
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));

			// ₩member ₩type M_IrHwMcParam
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

			// ₩member ₩type M_IrNotionalInfo
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			// ₩member ₩type M_IrTriggerSwitching
			mIrTriggerSwitching = new M_IrTriggerSwitching();
			// Trigger switching at 4697 has the same number as in the tree-based switching
			// message.
			mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));

			// ₩member ₩type M_IrVanillaB
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

			// ₩helper IrSwap.generated.cs ₩end
		}

		public override CMsg ToMsg()
		{
			var c = new CMsg (m_iMsgNum);
			// ₩helper IrSwap.generated.cs ₩begin
			if (mIrEffSensMcParam != null) c.SetValue(4599, mIrEffSensMcParam.ToMsg ());
			// A null floater is left out of the output rather than sent empty.
			if (mIrFloater != null) c.SetValue(4649, mIrFloater.ToMsg ());
			if (mIrHwMcParam != null) c.SetValue(4658, mIrHwMcParam.ToMsg ());
			if (mIrNotionalInfo != null) c.SetValue(4675, mIrNotionalInfo.ToMsg ());
			if (mIrTriggerSwitching != null) c.SetValue(4697, mIrTriggerSwitching.ToMsg ());
			if (mIrVanillaB != null) c.SetValue(4700, mIrVanillaB.ToMsg ());
			// ₩helper IrSwap.generated.cs ₩end
			return c;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// ₩helper IrSwap.generated.cs ₩begin
			DumpTag (sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag (sb, "mIrFloater", mIrFloater);
			DumpTag (sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag (sb, "mIrTriggerSwitching", mIrTriggerSwitching);
			DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			// ₩helper IrSwap.generated.cs ₩end
			DumpEnd (sb);
			return sb.ToString();
		}
	}
}
