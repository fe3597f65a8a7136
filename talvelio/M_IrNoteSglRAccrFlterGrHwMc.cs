/*
 * Turns message 3833 into five sub-messages and back through a CMsg keyed by integers. Load
 * confirms the message number, then for each field creates a new object and loads it from the
 * value under its key. ToMsg sets each non-null field under the same key on a fresh 3833 message,
 * and ToString dumps all fields by name. Callers that need the CMsg form must call Load or set the
 * fields first, since a new instance holds only nulls.
 */
using System.Text;

namespace talvelio
{
	//M_IRNOTESGLRACCRFLTERGRHWMC
	public class M_IrNoteSglRAccrFlterGrHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrSingleAccrFloater mIrSingleAccrFloater;
		public M_IrTriggerRedemption mIrTriggerRedemption;

		public M_IrNoteSglRAccrFlterGrHwMc()
		{
			m_iMsgNum = 3833;
			m_sMsgName = "M_IrNoteSglRAccrFlterGrHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			// The number is checked before any field is overwritten.
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrSingleAccrFloater = new M_IrSingleAccrFloater();
			mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
		}

		public override CMsg ToMsg()
		{
			// With all five fields set, the result holds five values under keys 4599, 4658, 4675,
			// 4688 and 4696.
			CMsg pMsg = new CMsg(m_iMsgNum);
			if(mIrEffSensMcParam != null) pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if(mIrHwMcParam != null) pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if(mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(mIrSingleAccrFloater != null) pMsg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
			if(mIrTriggerRedemption != null) pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder str = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(str, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(str, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(str, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(str, "mIrSingleAccrFloater", mIrSingleAccrFloater);
			CMsgBase.DumpTag(str, "mIrTriggerRedemption", mIrTriggerRedemption);
			CMsgBase.DumpEnd(str);
			return str.ToString();
		}
	}
}
