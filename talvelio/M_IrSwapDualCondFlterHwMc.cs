namespace talvelio
{
	/// <summary>
	/// Message 3951 prices a dual conditional floater under the Monte Carlo model settings.
	/// </summary>
	public class M_IrSwapDualCondFlterHwMc : CMsgBase
	{
		// ₩helper IrSwap.generated.cs ₩begin
		// ₩member ₩type M_IrEffSensMcParam
		public M_IrEffSensMcParam mIrEffSensMcParam;
		// ₩member ₩type M_IrDualCondFloater
		public M_IrDualCondFloater mIrDualCondFloater;
		// ₩member ₩type M_IrHwMcParam
		public M_IrHwMcParam mIrHwMcParam;
		// ₩member ₩type M_IrNotionalInfo
		public M_IrNotionalInfo mIrNotionalInfo;
		// ₩member ₩type M_IrVanillaB
		public M_IrVanillaB mIrVanillaB;
		// ₩helper IrSwap.generated.cs ₩end

		public M_IrSwapDualCondFlterHwMc()
		{
			m_iMsgNum = 3951;
			m_sMsgName = "M_IrSwapDualCondFlterHwMc";
		}

		public override void Load (CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			// The number check comes before the new parts replace the old ones.
			CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// ₩helper IrSwap.generated.cs ₩begin

			// ₩member ₩type M_IrEffSensMcParam
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

			// ₩member ₩type M_IrDualCondFloater
			mIrDualCondFloater = new M_IrDualCondFloater();
			// Field 4641 is written back with the same number in ToMsg; both places change
			// together.
			mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));

			// ₩member ₩type M_IrHwMcParam
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

			// ₩member ₩type M_IrNotionalInfo
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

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
			// Unset parts are skipped rather than written as empty values.
			if (mIrDualCondFloater != null) c.SetValue(4641, mIrDualCondFloater.ToMsg ());
			if (mIrHwMcParam != null) c.SetValue(4658, mIrHwMcParam.ToMsg ());
			if (mIrNotionalInfo != null) c.SetValue(4675, mIrNotionalInfo.ToMsg ());
			if (mIrVanillaB != null) c.SetValue(4700, mIrVanillaB.ToMsg ());
			// ₩helper IrSwap.generated.cs ₩end
			return c;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// ₩helper IrSwap.generated.cs ₩begin
			DumpTag (sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag (sb, "mIrDualCondFloater", mIrDualCondFloater);
			DumpTag (sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			// ₩helper IrSwap.generated.cs ₩end
			DumpEnd (sb);
			return sb.ToString();
		}
	}
}
