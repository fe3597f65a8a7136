/*
 * Packs and unpacks six sub-messages, among them a dual conditional floater and a
 * trigger-redemption block, between this class and a CMsg whose values sit under fixed numeric
 * keys. Load and ToMsg form a pair. Load checks the message number and then replaces every field
 * from the incoming message, and ToMsg rebuilds a message from whichever fields are non-null.
 * ToString only reads the fields and changes no state.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Message - It supports PRDC/CMS and Momentum Structured swap.  
	/// </summary>
	public class M_IrSwapDualCondFlterGrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrDualCondFloater mIrDualCondFloater;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerRedemption mIrTriggerRedemption;
		public M_IrVanillaB mIrVanillaB;
		
		public M_IrSwapDualCondFlterGrHwMc()
		{
			// Changing this number changes both the check in Load and the number on every message
			// ToMsg creates.
			m_iMsgNum = 3955;
			m_sMsgName = "M_IrSwapDualCondFlterGrHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			// A null argument does nothing, and no field is cleared.
			if (p_pMsg == null) return;
			
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			// Each sub-message is created anew on every call, so two Loads never share child
			// objects.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrDualCondFloater = new M_IrDualCondFloater();
			mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			// Skipping nulls keeps absent fields out of the message.
			if (mIrEffSensMcParam != null)
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrDualCondFloater != null)
			{
				pMsg.SetValue(4641, mIrDualCondFloater.ToMsg());
			}
			if (mIrHwMcParam != null)
			{
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null)
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrTriggerRedemption != null)
			{
				pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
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
			
			CMsgBase.DumpTag(p_sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(p_sb, "mIrDualCondFloater", mIrDualCondFloater);
			CMsgBase.DumpTag(p_sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(p_sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(p_sb, "mIrTriggerRedemption", mIrTriggerRedemption);
			CMsgBase.DumpTag(p_sb, "mIrVanillaB", mIrVanillaB);
			
			CMsgBase.DumpEnd(p_sb);
			
			return p_sb.ToString();
		}
	}
}
