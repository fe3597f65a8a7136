/*
 * Converts message 3938 between a CMsg and five child parts. Load fills each part from its key
 * (4600, 4626, 4661, 4675, 4700), ToMsg writes the non-null ones back under those keys, and
 * ToString dumps them in field order.
 */
using System.Text;
namespace talvelio {
	public class M_IrSwapCondFlterHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrCondFloater mIrCondFloater;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;

		public M_IrSwapCondFlterHwTree()
		{
			m_iMsgNum = 3938;
			m_sMsgName = "M_IrSwapCondFlterHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			// With a null message nothing is read and the fields keep their current values.
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrCondFloater = new M_IrCondFloater();
			mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			// After this point all five fields are non-null, so a ToMsg that follows writes all
			// five keys.
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			if (mIrEffSensTreeParam != null)
				cmsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if (mIrCondFloater != null)
				cmsg.SetValue(4626, mIrCondFloater.ToMsg());
			if (mIrHwTreeParam != null)
				cmsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if (mIrNotionalInfo != null)
				cmsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if (mIrVanillaB != null)
				cmsg.SetValue(4700, mIrVanillaB.ToMsg());
			return cmsg;
		}

		public override string ToString()
		{
			// The dump uses the field names as labels and follows the same order as Load and
			// ToMsg.
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrCondFloater", mIrCondFloater);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
