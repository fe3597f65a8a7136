/*
 * Serializes a product message made of five sub-messages, including a cancelable block and a
 * ratchet block, into and out of a CMsg. Each field pairs with one numeric key that Load reads and
 * ToMsg writes. ToString dumps the same fields through the CMsgBase helpers.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Message - It supports the global Ratchet type products which are composed with vanilla note. 
	/// </summary>
	public class M_IrNoteRatCombiCpHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrCancelable mIrCancelable;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrRatchetCombi mIrRatchetCombi;
		
		public M_IrNoteRatCombiCpHwMc()
		{
			// The message number ties this class to one CMsg kind in both directions.
			m_iMsgNum = 3884;
			m_sMsgName = "M_IrNoteRatCombiCpHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;
			
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			// Fields are rebuilt on every Load, so values from an earlier Load never mix with new
			// ones.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrRatchetCombi = new M_IrRatchetCombi();
			mIrRatchetCombi.Load(p_pMsg.GetMsgVal(4678));
		}
		
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			// Only non-null fields are written, and the keys match those read in Load.
			if (mIrEffSensMcParam != null)
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrCancelable != null)
			{
				pMsg.SetValue(4624, mIrCancelable.ToMsg());
			}
			if (mIrHwMcParam != null)
			{
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null)
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrRatchetCombi != null)
			{
				pMsg.SetValue(4678, mIrRatchetCombi.ToMsg());
			}
			
			return pMsg;
		}
		
		public override string ToString()
		{
			// DumpBegin and DumpEnd bracket the per-field tags, so new fields go between them.
			StringBuilder p_sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			
			CMsgBase.DumpTag(p_sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(p_sb, "mIrCancelable", mIrCancelable);
			CMsgBase.DumpTag(p_sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(p_sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(p_sb, "mIrRatchetCombi", mIrRatchetCombi);
			
			CMsgBase.DumpEnd(p_sb);
			
			return p_sb.ToString();
		}
	}
}
