/*
 * Carries five sub-messages between this object and a CMsg keyed by number, and ToString gives a
 * readable dump. Each field gets a new object before its Load call, so a Load that completes
 * leaves all five fields non-null. ToMsg still accepts any of them being null.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Message - It supports the GR note GV-rule which is composed with vanilla note.
	/// </summary>
	public class M_IrNoteFlterCombiGrHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrFloaterCombi mIrFloaterCombi;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTriggerRedemption mIrTriggerRedemption;
		
		public M_IrNoteFlterCombiGrHwTree()
		{
			// Changing this value changes the number Load compares against and the number every
			// outgoing message carries.
			m_iMsgNum = 3874;
			m_sMsgName = "M_IrNoteFlterCombiGrHwTree";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;
			
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			// Each key must equal the one used in ToMsg for the same field, otherwise a Load
			// followed by ToMsg moves the sub-message to a different slot.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrFloaterCombi = new M_IrFloaterCombi();
			mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
		}
		
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			if (mIrEffSensTreeParam != null)
			{
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (mIrFloaterCombi != null)
			{
				pMsg.SetValue(4650, mIrFloaterCombi.ToMsg());
			}
			if (mIrHwTreeParam != null)
			{
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			if (mIrNotionalInfo != null)
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrTriggerRedemption != null)
			{
				pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
			}
			
			return pMsg;
		}
		
		public override string ToString()
		{
			// The dump lists fields in the same order as Load and ToMsg, so keep the three in step
			// when adding a field.
			StringBuilder p_sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			
			CMsgBase.DumpTag(p_sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag(p_sb, "mIrFloaterCombi", mIrFloaterCombi);
			CMsgBase.DumpTag(p_sb, "mIrHwTreeParam", mIrHwTreeParam);
			CMsgBase.DumpTag(p_sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(p_sb, "mIrTriggerRedemption", mIrTriggerRedemption);
			
			CMsgBase.DumpEnd(p_sb);
			
			return p_sb.ToString();
		}
	}
}
