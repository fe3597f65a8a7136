/*
 * Represents message 3789 as five sub-messages and converts them both ways through a keyed CMsg.
 * Load checks the number, then gives each newly created field the value under its key. ToMsg adds
 * each non-null field under that key to a fresh 3789 message, and ToString dumps every field by
 * name. The keys run 4599, 4658, 4675, 4693 and 4704 in every method.
 */
using System.Text;

namespace talvelio
{
	//M_IRNOTEVOLFLTERTRHWMC
	public class M_IrNoteVolFlterTrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		/// <summary>
		/// Key 4693 holds this type here and in M_IrNoteHighFlterTrHwMc.
		/// </summary>
		public M_IrTargetRedemption mIrTargetRedemption;
		public M_IrVolatility mIrVolatility;

		public M_IrNoteVolFlterTrHwMc()
		{
			m_iMsgNum = 3789;
			m_sMsgName = "M_IrNoteVolFlterTrHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTargetRedemption = new M_IrTargetRedemption();
			mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
			mIrVolatility = new M_IrVolatility();
			mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			if(mIrEffSensMcParam != null) pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if(mIrHwMcParam != null) pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if(mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(mIrTargetRedemption != null) pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
			if(mIrVolatility != null) pMsg.SetValue(4704, mIrVolatility.ToMsg());
			// An instance that was never loaded returns a message with number 3789 and no values.
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder str = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(str, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(str, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(str, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(str, "mIrTargetRedemption", mIrTargetRedemption);
			CMsgBase.DumpTag(str, "mIrVolatility", mIrVolatility);
			CMsgBase.DumpEnd(str);
			return str.ToString();
		}
	}
}
