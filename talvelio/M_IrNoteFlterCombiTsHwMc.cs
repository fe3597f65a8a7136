/*
 * Moves five sub-messages, including a target-switching block, between this class and a numbered
 * CMsg. Load replaces every field with a new object filled from the value under that field's key.
 * ToMsg does the reverse for the fields that are set, so a loaded instance can be sent back out
 * under the same keys.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Message - It supports the Target note which is composed with the vanilla note.
	/// </summary>
	public class M_IrNoteFlterCombiTsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrFloaterCombi mIrFloaterCombi;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTargetSwitching mIrTargetSwitching;
		
		public M_IrNoteFlterCombiTsHwMc()
		{
			m_iMsgNum = 3882;
			m_sMsgName = "M_IrNoteFlterCombiTsHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			// Returning early keeps any fields assigned directly or by an earlier Load.
			if (p_pMsg == null) return;
			
			// The number check comes first, before any field is replaced.
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrFloaterCombi = new M_IrFloaterCombi();
			mIrFloaterCombi.Load(p_pMsg.GetMsgVal(4650));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTargetSwitching = new M_IrTargetSwitching();
			mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
		}
		
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			// An instance built by hand may leave fields null, and each of those is skipped
			// instead of written.
			if (mIrEffSensMcParam != null)
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrFloaterCombi != null)
			{
				pMsg.SetValue(4650, mIrFloaterCombi.ToMsg());
			}
			if (mIrHwMcParam != null)
			{
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null)
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrTargetSwitching != null)
			{
				pMsg.SetValue(4694, mIrTargetSwitching.ToMsg());
			}
			
			return pMsg;
		}
		
		public override string ToString()
		{
			// Null fields are passed to DumpTag as they are, and how they appear is up to it.
			StringBuilder p_sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			
			CMsgBase.DumpTag(p_sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(p_sb, "mIrFloaterCombi", mIrFloaterCombi);
			CMsgBase.DumpTag(p_sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(p_sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(p_sb, "mIrTargetSwitching", mIrTargetSwitching);
			
			CMsgBase.DumpEnd(p_sb);
			
			return p_sb.ToString();
		}
	}
}
