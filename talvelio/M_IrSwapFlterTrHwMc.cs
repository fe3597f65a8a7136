namespace talvelio
{
	/// <summary>
	/// Message 3908 is the floater with target redemption on Monte Carlo settings.
	/// </summary>
	public class M_IrSwapFlterTrHwMc : CMsgBase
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
		// ₩member ₩type M_IrTargetRedemption
		public M_IrTargetRedemption mIrTargetRedemption;
		// ₩member ₩type M_IrVanillaB
		public M_IrVanillaB mIrVanillaB;
		// ₩helper IrSwap.generated.cs ₩end

		public M_IrSwapFlterTrHwMc()
		{
			m_iMsgNum = 3908;
			m_sMsgName = "M_IrSwapFlterTrHwMc";
		}

		public override void Load (CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			// Checked first, so no member is changed on a mismatch.
			CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// ₩helper IrSwap.generated.cs ₩begin

			// ₩member ₩type M_IrEffSensMcParam
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			// Sensitivity settings for Monte Carlo types always use field 4599.
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

			// ₩member ₩type M_IrFloater
			mIrFloater = new M_IrFloater();
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));

			// ₩member ₩type M_IrHwMcParam
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

			// ₩member ₩type M_IrNotionalInfo
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			// ₩member ₩type M_IrTargetRedemption
			mIrTargetRedemption = new M_IrTargetRedemption();
			// Field 4693 also holds target redemption in the lowest-rate message, so that part's
			// layout is shared.
			mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));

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
			if (mIrFloater != null) c.SetValue(4649, mIrFloater.ToMsg ());
			if (mIrHwMcParam != null) c.SetValue(4658, mIrHwMcParam.ToMsg ());
			if (mIrNotionalInfo != null) c.SetValue(4675, mIrNotionalInfo.ToMsg ());
			// Unset parts are omitted, and ToString lists each one through DumpTag.
			if (mIrTargetRedemption != null) c.SetValue(4693, mIrTargetRedemption.ToMsg ());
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
			DumpTag (sb, "mIrTargetRedemption", mIrTargetRedemption);
			DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			// ₩helper IrSwap.generated.cs ₩end
			DumpEnd (sb);
			return sb.ToString();
		}
	}
}
