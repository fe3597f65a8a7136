namespace talvelio
{
	/// <summary>
	/// Message 3994 pairs tree model settings with a single fixed accrual and a cancelable feature.
	/// </summary>
	public class M_IrSwapSglRAccrCpHwTree : CMsgBase
	{
		// ₩helper IrSwap.generated.cs ₩begin
		// ₩member ₩type M_IrEffSensTreeParam
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		// ₩member ₩type M_IrCancelable
		public M_IrCancelable mIrCancelable;
		// ₩member ₩type M_IrHwTreeParam
		public M_IrHwTreeParam mIrHwTreeParam;
		// ₩member ₩type M_IrNotionalInfo
		public M_IrNotionalInfo mIrNotionalInfo;
		// ₩member ₩type M_IrSingleAccrFixed
		public M_IrSingleAccrFixed mIrSingleAccrFixed;
		// ₩member ₩type M_IrVanillaB
		public M_IrVanillaB mIrVanillaB;
		// ₩helper IrSwap.generated.cs ₩end

		public M_IrSwapSglRAccrCpHwTree()
		{
			m_iMsgNum = 3994;
			m_sMsgName = "M_IrSwapSglRAccrCpHwTree";
		}

		public override void Load (CMsg p_pMsg)
		{
			// On null input nothing is reset, so members keep prior values.
			if (p_pMsg == null)
				return;
			// Checked first so a mismatched message number stops loading before any member is
			// replaced.
			CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// ₩helper IrSwap.generated.cs ₩begin

			// ₩member ₩type M_IrEffSensTreeParam
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			// Tree types read field 4600 and model field 4661, where the Monte Carlo types use
			// 4599 and 4658; swapping them breaks the round trip.
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));

			// ₩member ₩type M_IrCancelable
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

			// ₩member ₩type M_IrHwTreeParam
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));

			// ₩member ₩type M_IrNotionalInfo
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

			// ₩member ₩type M_IrSingleAccrFixed
			mIrSingleAccrFixed = new M_IrSingleAccrFixed();
			mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));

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
			// Each part is written only when set; ToString still lists it through DumpTag.
			if (mIrCancelable != null) c.SetValue(4624, mIrCancelable.ToMsg ());
			if (mIrHwTreeParam != null) c.SetValue(4661, mIrHwTreeParam.ToMsg ());
			if (mIrNotionalInfo != null) c.SetValue(4675, mIrNotionalInfo.ToMsg ());
			if (mIrSingleAccrFixed != null) c.SetValue(4685, mIrSingleAccrFixed.ToMsg ());
			if (mIrVanillaB != null) c.SetValue(4700, mIrVanillaB.ToMsg ());
			// ₩helper IrSwap.generated.cs ₩end
			return c;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// ₩helper IrSwap.generated.cs ₩begin
			DumpTag (sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag (sb, "mIrCancelable", mIrCancelable);
			DumpTag (sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag (sb, "mIrSingleAccrFixed", mIrSingleAccrFixed);
			DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			// ₩helper IrSwap.generated.cs ₩end
			DumpEnd (sb);
			return sb.ToString();
		}
	}
}
