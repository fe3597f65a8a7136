/*
 * Converts message 3892 between a CMsg and five child parts. Unlike the M_IrVanillaB messages
 * here, it holds an M_IrVanilla under key 4698 plus an M_IrFixed under key 4645. Load fills each
 * part from its key, ToMsg writes the non-null parts back under the same keys, and ToString dumps
 * them.
 */
using System.Text;
namespace talvelio {
	public class M_IrSwapVanillaHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrFixed mIrFixed;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanilla mIrVanilla;

		public M_IrSwapVanillaHwMc()
		{
			m_iMsgNum = 3892;
			m_sMsgName = "M_IrSwapVanillaHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message is ignored and leaves every field unchanged.
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrFixed = new M_IrFixed();
			mIrFixed.Load(p_pMsg.GetMsgVal(4645));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanilla = new M_IrVanilla();
			mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
		}

		public override CMsg ToMsg()
		{
			// For a new object whose fields were never set, the result is built with number 3892
			// and holds none of the five keys.
			CMsg cmsg = new CMsg(m_iMsgNum);
			if (mIrEffSensMcParam != null)
				cmsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if (mIrFixed != null)
				cmsg.SetValue(4645, mIrFixed.ToMsg());
			if (mIrHwMcParam != null)
				cmsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if (mIrNotionalInfo != null)
				cmsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if (mIrVanilla != null)
				cmsg.SetValue(4698, mIrVanilla.ToMsg());
			return cmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrFixed", mIrFixed);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanilla", mIrVanilla);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
