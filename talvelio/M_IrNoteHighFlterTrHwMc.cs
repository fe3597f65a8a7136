/*
 * Holds message 3752 as five sub-messages and converts between them and a CMsg in which each
 * sub-message sits under its own integer key. Load verifies the number, then rebuilds every field
 * from its key whether or not that key was present. What an absent key yields is left to each
 * sub-message's own Load. ToMsg mirrors Load key for key but skips null fields, and ToString
 * prints them all by name.
 */
using System.Text;

namespace talvelio
{
	//M_IRNOTEHIGHFLTERTRHWMC
	public class M_IrNoteHighFlterTrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHighest mIrHighest;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrTargetRedemption mIrTargetRedemption;

		public M_IrNoteHighFlterTrHwMc()
		{
			m_iMsgNum = 3752;
			m_sMsgName = "M_IrNoteHighFlterTrHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null argument is ignored rather than clearing the fields, so the object keeps
			// whatever it held before the call.
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHighest = new M_IrHighest();
			mIrHighest.Load(p_pMsg.GetMsgVal(4655));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTargetRedemption = new M_IrTargetRedemption();
			mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			if(mIrEffSensMcParam != null) pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if(mIrHighest != null) pMsg.SetValue(4655, mIrHighest.ToMsg());
			if(mIrHwMcParam != null) pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if(mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(mIrTargetRedemption != null) pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder str = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(str, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(str, "mIrHighest", mIrHighest);
			CMsgBase.DumpTag(str, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(str, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(str, "mIrTargetRedemption", mIrTargetRedemption);
			CMsgBase.DumpEnd(str);
			return str.ToString();
		}
	}
}
