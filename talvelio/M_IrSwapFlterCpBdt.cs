/*
 * Transfers six sub-messages, among them a BDT parameter block, a cancelable block and a floater,
 * between this class and a numbered CMsg. Load fills the fields in ascending key order from the
 * incoming message. ToMsg writes them back in the same order and skips nulls, and ToString dumps
 * them the same way.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Message - It supports to Bermudan swap
	/// </summary>
	public class M_IrSwapFlterCpBdt : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrBdtParam mIrBdtParam;
		public M_IrCancelable mIrCancelable;
		public M_IrFloater mIrFloater;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;
		
		public M_IrSwapFlterCpBdt()
		{
			// Load's check and ToMsg's output both use this number.
			m_iMsgNum = 3901;
			m_sMsgName = "M_IrSwapFlterCpBdt";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			// Nothing is reset for a null message, so the instance stays as it was.
			if (p_pMsg == null) return;
			
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			// ToMsg uses the same six keys, and keeping them paired lets a loaded instance be
			// written back with the same layout.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrBdtParam = new M_IrBdtParam();
			mIrBdtParam.Load(p_pMsg.GetMsgVal(4623));
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrFloater = new M_IrFloater();
			mIrFloater.Load(p_pMsg.GetMsgVal(4649));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			// A field set to null after Load is left out of the new message.
			if (mIrEffSensTreeParam != null)
			{
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (mIrBdtParam != null)
			{
				pMsg.SetValue(4623, mIrBdtParam.ToMsg());
			}
			if (mIrCancelable != null)
			{
				pMsg.SetValue(4624, mIrCancelable.ToMsg());
			}
			if (mIrFloater != null)
			{
				pMsg.SetValue(4649, mIrFloater.ToMsg());
			}
			if (mIrNotionalInfo != null)
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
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
			CMsgBase.DumpTag(p_sb, "mIrBdtParam", mIrBdtParam);
			CMsgBase.DumpTag(p_sb, "mIrCancelable", mIrCancelable);
			CMsgBase.DumpTag(p_sb, "mIrFloater", mIrFloater);
			CMsgBase.DumpTag(p_sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(p_sb, "mIrVanillaB", mIrVanillaB);
			
			CMsgBase.DumpEnd(p_sb);
			
			return p_sb.ToString();
		}
	}
}
