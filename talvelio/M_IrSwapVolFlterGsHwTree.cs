namespace talvelio
{
	/// <summary>
	/// Message 3964 carries a trigger switching feature with a volatility part on a tree model.
	/// </summary>
	public class M_IrSwapVolFlterGsHwTree : CMsgBase
	{
		// ₩helper IrSwap.generated.cs ₩begin
		// ₩member ₩type M_IrEffSensTreeParam
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		// ₩member ₩type M_IrHwTreeParam
		public M_IrHwTreeParam mIrHwTreeParam;
		// ₩member ₩type M_IrNotionalInfo
		public M_IrNotionalInfo mIrNotionalInfo;
		// ₩member ₩type M_IrTriggerSwitching
		public M_IrTriggerSwitching mIrTriggerSwitching;
		// ₩member ₩type M_IrVanillaB
		public M_IrVanillaB mIrVanillaB;
		// ₩member ₩type M_IrVolatility
		public M_IrVolatility mIrVolatility;
		// ₩helper IrSwap.generated.cs ₩end

		public M_IrSwapVolFlterGsHwTree()
		{
			m_iMsgNum = 3964;
			m_sMsgName = "M_IrSwapVolFlterGsHwTree";
		}

		public override void Load (CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			// Runs before the parts are replaced, so a wrong message type fails early.
			CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// ₩helper IrSwap.generated.cs ₩begin

			// ₩member ₩type M_IrEffSensTreeParam
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

			// ₩member ₩type M_IrHwTreeParam
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

			// ₩member ₩type M_IrNotionalInfo
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			// ₩member ₩type M_IrTriggerSwitching
			mIrTriggerSwitching = new M_IrTriggerSwitching();
			mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));

			// ₩member ₩type M_IrVanillaB
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));

			// ₩member ₩type M_IrVolatility
			mIrVolatility = new M_IrVolatility();
			// Field 4704 is the highest number in this set; every Load and ToMsg pair must use the
			// same number for the volatility part.
			mIrVolatility.Load(p_pMsg.GetMsgVal(4704));

			// ₩helper IrSwap.generated.cs ₩end
		}

		public override CMsg ToMsg()
		{
			var c = new CMsg (m_iMsgNum);
			// ₩helper IrSwap.generated.cs ₩begin
			if (mIrEffSensTreeParam != null) c.SetValue(4600, mIrEffSensTreeParam.ToMsg ());
			if (mIrHwTreeParam != null) c.SetValue(4661, mIrHwTreeParam.ToMsg ());
			if (mIrNotionalInfo != null) c.SetValue(4675, mIrNotionalInfo.ToMsg ());
			// Trigger switching shares field 4697 with other message types, so its layout must
			// stay the same across them.
			if (mIrTriggerSwitching != null) c.SetValue(4697, mIrTriggerSwitching.ToMsg ());
			if (mIrVanillaB != null) c.SetValue(4700, mIrVanillaB.ToMsg ());
			if (mIrVolatility != null) c.SetValue(4704, mIrVolatility.ToMsg ());
			// ₩helper IrSwap.generated.cs ₩end
			return c;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// ₩helper IrSwap.generated.cs ₩begin
			DumpTag (sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag (sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag (sb, "mIrTriggerSwitching", mIrTriggerSwitching);
			DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			DumpTag (sb, "mIrVolatility", mIrVolatility);
			// ₩helper IrSwap.generated.cs ₩end
			DumpEnd (sb);
			return sb.ToString();
		}
	}
}
