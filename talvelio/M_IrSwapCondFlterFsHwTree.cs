/*
 * Converts message 3942 between a CMsg and six child parts, each kept under its own numeric key.
 * Load replaces every part with a new instance filled from that key, ToMsg writes the non-null
 * parts back under the same keys, and ToString lists them for a dump. A key changed in Load but
 * not in ToMsg breaks the round trip for that part.
 */
using System.Text;
namespace talvelio {
	public class M_IrSwapCondFlterFsHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrCondFloater mIrCondFloater;
		public M_IrFlipSwitching mIrFlipSwitching;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;

		public M_IrSwapCondFlterFsHwTree()
		{
			m_iMsgNum = 3942;
			m_sMsgName = "M_IrSwapCondFlterFsHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			// The class number 3942 and the number the incoming message reports are passed to
			// CheckMsgNum before any part is read.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrCondFloater = new M_IrCondFloater();
			mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
			mIrFlipSwitching = new M_IrFlipSwitching();
			mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}

		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			// A null part is skipped, so an object whose Load got null yields a message built with
			// number 3942 and no keys.
			if (mIrEffSensTreeParam != null)
				cmsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if (mIrCondFloater != null)
				cmsg.SetValue(4626, mIrCondFloater.ToMsg());
			if (mIrFlipSwitching != null)
				cmsg.SetValue(4648, mIrFlipSwitching.ToMsg());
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
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			DumpTag(sb, "mIrCondFloater", mIrCondFloater);
			DumpTag(sb, "mIrFlipSwitching", mIrFlipSwitching);
			DumpTag(sb, "mIrHwTreeParam", mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
			DumpTag(sb, "mIrVanillaB", mIrVanillaB);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
