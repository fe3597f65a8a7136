namespace talvelio
{
	/// <summary>
	/// Message 3919 combines an averaging part with trigger redemption on Monte Carlo settings.
	/// </summary>
	public class M_IrSwapAvgFlterGrHwMc : CMsgBase
	{
		// ₩helper IrSwap.generated.cs ₩begin
		// ₩member ₩type M_IrEffSensMcParam
		public M_IrEffSensMcParam mIrEffSensMcParam;
		// ₩member ₩type M_IrAvg
		public M_IrAvg mIrAvg;
		// ₩member ₩type M_IrHwMcParam
		public M_IrHwMcParam mIrHwMcParam;
		// ₩member ₩type M_IrNotionalInfo
		public M_IrNotionalInfo mIrNotionalInfo;
		// ₩member ₩type M_IrTriggerRedemption
		public M_IrTriggerRedemption mIrTriggerRedemption;
		// ₩member ₩type M_IrVanillaB
		public M_IrVanillaB mIrVanillaB;
		// ₩helper IrSwap.generated.cs ₩end

		public M_IrSwapAvgFlterGrHwMc()
		{
			m_iMsgNum = 3919;
			m_sMsgName = "M_IrSwapAvgFlterGrHwMc";
		}

		public override void Load (CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			// Checked first, before any field is read into a new member.
			CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// ₩helper IrSwap.generated.cs ₩begin

			// ₩member ₩type M_IrEffSensMcParam
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

			// ₩member ₩type M_IrAvg
			mIrAvg = new M_IrAvg();
			// Field 4617 must agree with ToMsg below or averaging data is lost on a round trip.
			mIrAvg.Load(p_pMsg.GetMsgVal(4617));

			// ₩member ₩type M_IrHwMcParam
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

			// ₩member ₩type M_IrNotionalInfo
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			// ₩member ₩type M_IrTriggerRedemption
			mIrTriggerRedemption = new M_IrTriggerRedemption();
			// Trigger redemption uses 4696, next to trigger switching's 4697; these two are easy
			// to confuse.
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));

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
			if (mIrAvg != null) c.SetValue(4617, mIrAvg.ToMsg ());
			if (mIrHwMcParam != null) c.SetValue(4658, mIrHwMcParam.ToMsg ());
			if (mIrNotionalInfo != null) c.SetValue(4675, mIrNotionalInfo.ToMsg ());
			// Written only when set; after Load every part is non-null, so all six fields are
			// written out.
			if (mIrTriggerRedemption != null) c.SetValue(4696, mIrTriggerRedemption.ToMsg ());
			if (mIrVanillaB != null) c.SetValue(4700, mIrVanillaB.ToMsg ());
			// ₩helper IrSwap.generated.cs ₩end
			return c;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// ₩helper IrSwap.generated.cs ₩begin
			DumpTag (sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag (sb, "mIrAvg", mIrAvg);
			DumpTag (sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag (sb, "mIrTriggerRedemption", mIrTriggerRedemption);
			DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			// ₩helper IrSwap.generated.cs ₩end
			DumpEnd (sb);
			return sb.ToString();
		}
	}
}
