/*
 * Converts message 4058 between a CMsg and six child parts, combining M_IrFlipSwitching (key 4648)
 * and M_IrFloaterCombi (key 4650) with the Mc parameter, notional and vanilla parts. Load replaces
 * each field with a new instance filled from its key, ToMsg writes back the non-null fields, and
 * ToString prints them.
 */
using System.Text;
namespace talvelio {
	public class M_IrSwapFlterCombiFsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrFlipSwitching mIrFlipSwitching;
		public M_IrFloaterCombi mIrFloaterCombi;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;

		public M_IrSwapFlterCombiFsHwMc()
		{
			m_iMsgNum = 4058;
			m_sMsgName = "M_IrSwapFlterCombiFsHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			// On a null message the method returns before CheckMsgNum, so the fields keep their
			// previous values.
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrFlipSwitching = new M_IrFlipSwitching();
			mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			mIrFloaterCombi = new M_IrFloaterCombi();
			mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg()
		{
			// Each SetValue pairs a key with the child's own ToMsg result, under the same key Load
			// reads, so the two methods stay symmetric field by field.
			CMsg cmsg = new CMsg(m_iMsgNum);
			if (mIrEffSensMcParam != null)
				cmsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if (mIrFlipSwitching != null)
				cmsg.SetValue(4648, mIrFlipSwitching.ToMsg());
			if (mIrFloaterCombi != null)
				cmsg.SetValue(4650, mIrFloaterCombi.ToMsg());
			if (mIrHwMcParam != null)
				cmsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if (mIrNotionalInfo != null)
				cmsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if (mIrVanillaB != null)
				cmsg.SetValue(4700, mIrVanillaB.ToMsg());
			return cmsg;
		}

		public override string ToString()
		{
			// The dump labels each part with its field name.
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			DumpTag(sb, "mIrFlipSwitching", mIrFlipSwitching);
			DumpTag(sb, "mIrFloaterCombi", mIrFloaterCombi);
			DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
