/*
 * Converts message 3985 between a CMsg and six child parts, among them an M_IrMultiAccrFixed under
 * key 4665 alongside the cancelable, tree parameter, notional and vanilla parts. Load creates each
 * part and fills it from its key, ToMsg writes the non-null parts back under the same keys, and
 * ToString dumps them in field order.
 */
using System.Text;
namespace talvelio {
	public class M_IrSwapMultiRAccrCpHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrCancelable mIrCancelable;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrMultiAccrFixed mIrMultiAccrFixed;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;

		public M_IrSwapMultiRAccrCpHwTree()
		{
			m_iMsgNum = 3985;
			m_sMsgName = "M_IrSwapMultiRAccrCpHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			// CheckMsgNum is given 3985 and the number the incoming message carries, before any
			// part is created.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrMultiAccrFixed = new M_IrMultiAccrFixed();
			mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			// Once this runs, none of the six fields is null, so a ToMsg after a non-null Load
			// writes all six keys.
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			if (mIrEffSensTreeParam != null)
				cmsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if (mIrCancelable != null)
				cmsg.SetValue(4624, mIrCancelable.ToMsg());
			if (mIrHwTreeParam != null)
				cmsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if (mIrMultiAccrFixed != null)
				cmsg.SetValue(4665, mIrMultiAccrFixed.ToMsg());
			if (mIrNotionalInfo != null)
				cmsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			// The keys here must match those in Load, or a round trip loses the part.
			if (mIrVanillaB != null)
				cmsg.SetValue(4700, mIrVanillaB.ToMsg());
			return cmsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrCancelable", mIrCancelable);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrMultiAccrFixed", mIrMultiAccrFixed);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
