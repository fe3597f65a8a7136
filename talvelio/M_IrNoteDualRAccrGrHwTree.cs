/*
 * Maps the five sub-messages of message 3848 onto CMsg keys 4600, 4635, 4661, 4675 and 4696, in
 * that ascending order in Load, ToMsg and ToString alike. Load validates the incoming number
 * before touching any field, then gives each newly created field the value read under its key.
 * ToMsg adds only non-null fields, so the output holds from zero to five values beside its number.
 */
using System.Text;

namespace talvelio
{
	//M_IRNOTEDUALRACCRGRHWTREE
	public class M_IrNoteDualRAccrGrHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrDualAccrFixed mIrDualAccrFixed;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		/// <summary>
		/// This type uses key 4696 here and in M_IrNoteSglRAccrFlterGrHwMc, so both composites
		/// store it in the same slot.
		/// </summary>
		public M_IrTriggerRedemption mIrTriggerRedemption;

		public M_IrNoteDualRAccrGrHwTree()
		{
			m_iMsgNum = 3848;
			m_sMsgName = "M_IrNoteDualRAccrGrHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrDualAccrFixed = new M_IrDualAccrFixed();
			mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrTriggerRedemption = new M_IrTriggerRedemption();
			mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
		}

		public override CMsg ToMsg()
		{
			// The new message takes this class's number, 3848, not the number of any field.
			CMsg pMsg = new CMsg(m_iMsgNum);
			if(mIrEffSensTreeParam != null) pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if(mIrDualAccrFixed != null) pMsg.SetValue(4635, mIrDualAccrFixed.ToMsg());
			if(mIrHwTreeParam != null) pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if(mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			if(mIrTriggerRedemption != null) pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder str = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(str, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag(str, "mIrDualAccrFixed", mIrDualAccrFixed);
			CMsgBase.DumpTag(str, "mIrHwTreeParam", mIrHwTreeParam);
			CMsgBase.DumpTag(str, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(str, "mIrTriggerRedemption", mIrTriggerRedemption);
			CMsgBase.DumpEnd(str);
			return str.ToString();
		}
	}
}
