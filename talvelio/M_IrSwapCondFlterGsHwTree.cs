/*
 * Holds six sub-messages and converts them to and from a CMsg, with one numeric key per field.
 * Load checks the message number, then overwrites each field with a new object loaded from its
 * key. ToMsg writes each non-null field back under the same key, and ToString dumps all six in
 * declaration order.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Message - It supports the structured swap.
	/// </summary>
	public class M_IrSwapCondFlterGsHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrCondFloater mIrCondFloater;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerSwitching mIrTriggerSwitching;
		public M_IrVanillaB mIrVanillaB;
		
		public M_IrSwapCondFlterGsHwTree()
		{
			// Load's check and ToMsg's constructor call both use this number, so the two
			// directions agree on the message kind.
			m_iMsgNum = 3943;
			m_sMsgName = "M_IrSwapCondFlterGsHwTree";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			// Without this guard GetSelfNum would be called on null.
			if (p_pMsg == null) return;
			
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			// Each field's key appears twice, here and in ToMsg, and changing one without the
			// other breaks the round trip.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrCondFloater = new M_IrCondFloater();
			mIrCondFloater.Load(p_pMsg.GetMsgVal(4626));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTriggerSwitching = new M_IrTriggerSwitching();
			mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			// The null checks let ToMsg run on a partly filled instance.
			if (mIrEffSensTreeParam != null)
			{
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (mIrCondFloater != null)
			{
				pMsg.SetValue(4626, mIrCondFloater.ToMsg());
			}
			if (mIrHwTreeParam != null)
			{
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			if (mIrNotionalInfo != null)
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrTriggerSwitching != null)
			{
				pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
			}
			if (mIrVanillaB != null)
			{
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());
			}
			
			return pMsg;
		}
		
		public override string ToString()
		{
			StringBuilder p_sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			
			CMsgBase.DumpTag(p_sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag(p_sb, "mIrCondFloater", mIrCondFloater);
			CMsgBase.DumpTag(p_sb, "mIrHwTreeParam", mIrHwTreeParam);
			CMsgBase.DumpTag(p_sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(p_sb, "mIrTriggerSwitching", mIrTriggerSwitching);
			CMsgBase.DumpTag(p_sb, "mIrVanillaB", mIrVanillaB);
			
			// DumpEnd closes what DumpBegin opened, and only then is the text taken from the
			// builder.
			CMsgBase.DumpEnd(p_sb);
			
			return p_sb.ToString();
		}
	}
}
