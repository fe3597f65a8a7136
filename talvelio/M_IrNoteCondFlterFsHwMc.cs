/*
 * Carries message 3769 as five nested sub-messages and converts them to and from the keyed CMsg
 * form. Load first checks the incoming message's own number against 3769. It then creates a fresh
 * object for each field and hands it the value stored under that field's key. ToMsg writes the
 * same keys back, and ToString lists every field by name between DumpBegin and DumpEnd. A key
 * changed in Load must also change in ToMsg, or values will not round-trip.
 */
using System.Text;

namespace talvelio
{
	//M_IRNOTECONDFLTERFSHWMC
	public class M_IrNoteCondFlterFsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrCondFloater mIrCondFloater;
		public M_IrFlipSwitching mIrFlipSwitching;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;

		public M_IrNoteCondFlterFsHwMc()
		{
			m_iMsgNum = 3769;
			m_sMsgName = "M_IrNoteCondFlterFsHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			// On a null message nothing changes; otherwise all five fields are replaced, so values
			// from an earlier Load or set by hand are lost.
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrCondFloater = new M_IrCondFloater();
			mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
			mIrFlipSwitching = new M_IrFlipSwitching();
			mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			if(mIrEffSensMcParam != null) pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if(mIrCondFloater != null) pMsg.SetValue(4626, mIrCondFloater.ToMsg());
			if(mIrFlipSwitching != null) pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
			if(mIrHwMcParam != null) pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if(mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder str = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(str, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(str, "mIrCondFloater", mIrCondFloater);
			CMsgBase.DumpTag(str, "mIrFlipSwitching", mIrFlipSwitching);
			CMsgBase.DumpTag(str, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(str, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpEnd(str);
			return str.ToString();
		}
	}
}
