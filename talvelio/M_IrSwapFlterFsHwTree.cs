namespace talvelio
{
	/// <summary>
	/// Message 3904 carries a floater with flip switching on tree model settings.
	/// </summary>
	public class M_IrSwapFlterFsHwTree : CMsgBase
	{
		// ₩helper IrSwap.generated.cs ₩begin
		// ₩member ₩type M_IrEffSensTreeParam
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		// ₩member ₩type M_IrFlipSwitching
		public M_IrFlipSwitching mIrFlipSwitching;
		// ₩member ₩type M_IrFloater
		public M_IrFloater mIrFloater;
		// ₩member ₩type M_IrHwTreeParam
		public M_IrHwTreeParam mIrHwTreeParam;
		// ₩member ₩type M_IrNotionalInfo
		public M_IrNotionalInfo mIrNotionalInfo;
		// ₩member ₩type M_IrVanillaB
		public M_IrVanillaB mIrVanillaB;
		// ₩helper IrSwap.generated.cs ₩end

		public M_IrSwapFlterFsHwTree()
		{
			m_iMsgNum = 3904;
			m_sMsgName = "M_IrSwapFlterFsHwTree";
		}

		public override void Load (CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			// Runs before the loads so the wrong message type is caught before members change.
			CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// ₩helper IrSwap.generated.cs ₩begin

			// ₩member ₩type M_IrEffSensTreeParam
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

			// ₩member ₩type M_IrFlipSwitching
			mIrFlipSwitching = new M_IrFlipSwitching();
			// Flip switching reads field 4648, just below the floater's 4649; keep the two
			// distinct.
			mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));

			// ₩member ₩type M_IrFloater
			mIrFloater = new M_IrFloater();
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));

			// ₩member ₩type M_IrHwTreeParam
			mIrHwTreeParam = new M_IrHwTreeParam();
			// Tree model settings use 4661, not the Monte Carlo 4658.
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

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
			if (mIrEffSensTreeParam != null) c.SetValue(4600, mIrEffSensTreeParam.ToMsg ());
			// Written only when set, keeping absent parts absent on the wire.
			if (mIrFlipSwitching != null) c.SetValue(4648, mIrFlipSwitching.ToMsg ());
			if (mIrFloater != null) c.SetValue(4649, mIrFloater.ToMsg ());
			if (mIrHwTreeParam != null) c.SetValue(4661, mIrHwTreeParam.ToMsg ());
			if (mIrNotionalInfo != null) c.SetValue(4675, mIrNotionalInfo.ToMsg ());
			if (mIrVanillaB != null) c.SetValue(4700, mIrVanillaB.ToMsg ());
			// ₩helper IrSwap.generated.cs ₩end
			return c;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// ₩helper IrSwap.generated.cs ₩begin
			DumpTag (sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag (sb, "mIrFlipSwitching", mIrFlipSwitching);
			DumpTag (sb, "mIrFloater", mIrFloater);
			DumpTag (sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			// ₩helper IrSwap.generated.cs ₩end
			DumpEnd (sb);
			return sb.ToString();
		}
	}
}
