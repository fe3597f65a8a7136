namespace talvelio
{
	/// <summary>
	/// Message 4029 bundles the Monte Carlo sensitivity settings, cancelable feature, dual fixed
	/// accrual, model settings, notional and vanilla leg into one numbered message.
	/// </summary>
	public class M_IrSwapDualRAccrCpHwMc : CMsgBase
	{
		// ₩helper IrSwap.generated.cs ₩begin
		// ₩member ₩type M_IrEffSensMcParam
		public M_IrEffSensMcParam mIrEffSensMcParam;
		// ₩member ₩type M_IrCancelable
		public M_IrCancelable mIrCancelable;
		// ₩member ₩type M_IrDualAccrFixed
		public M_IrDualAccrFixed mIrDualAccrFixed;
		// ₩member ₩type M_IrHwMcParam
		public M_IrHwMcParam mIrHwMcParam;
		// ₩member ₩type M_IrNotionalInfo
		public M_IrNotionalInfo mIrNotionalInfo;
		// ₩member ₩type M_IrVanillaB
		public M_IrVanillaB mIrVanillaB;
		// ₩helper IrSwap.generated.cs ₩end

		public M_IrSwapDualRAccrCpHwMc()
		{
			m_iMsgNum = 4029;
			m_sMsgName = "M_IrSwapDualRAccrCpHwMc";
		}

		public override void Load (CMsg p_pMsg)
		{
			// A null message leaves every member as it was, so an earlier Load's values survive.
			if (p_pMsg == null)
				return;
			// The number check runs before any part is read, so a message of another type is
			// caught before fields are overwritten.
			CheckMsgNum (m_iMsgNum, p_pMsg.GetSelfNum ());
			// ₩helper IrSwap.generated.cs ₩begin

			// ₩member ₩type M_IrEffSensMcParam
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			// Field numbers must match those written in ToMsg; a mismatch loads an empty or wrong
			// part without complaint here.
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

			// ₩member ₩type M_IrCancelable
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));

			// ₩member ₩type M_IrDualAccrFixed
			mIrDualAccrFixed = new M_IrDualAccrFixed();
			mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));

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
			// Null members are left out of the message, so a later Load still creates that part
			// from whatever GetMsgVal returns for the absent field.
			if (mIrCancelable != null) c.SetValue(4624, mIrCancelable.ToMsg ());
			if (mIrDualAccrFixed != null) c.SetValue(4635, mIrDualAccrFixed.ToMsg ());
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
			DumpTag (sb, "mIrCancelable", mIrCancelable);
			DumpTag (sb, "mIrDualAccrFixed", mIrDualAccrFixed);
			DumpTag (sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag (sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag (sb, "mIrVanillaB", mIrVanillaB);
			// ₩helper IrSwap.generated.cs ₩end
			DumpEnd (sb);
			return sb.ToString();
		}
	}
}
