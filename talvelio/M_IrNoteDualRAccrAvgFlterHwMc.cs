/*
 * Converts a group of four sub-messages to and from a CMsg, each held under its own numeric key.
 * Load rebuilds every field from the incoming CMsg, ToMsg writes back only the non-null fields
 * under the same keys, and ToString dumps them in field order.
 */
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Message - It supports the V-Range Accrual. 
	/// </summary>
	public class M_IrNoteDualRAccrAvgFlterHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrDualAccrAvg mIrDualAccrAvg;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		
		public M_IrNoteDualRAccrAvgFlterHwMc()
		{
			// Load checks incoming messages against this number, and ToMsg stamps it on outgoing
			// ones.
			m_iMsgNum = 3865;
			m_sMsgName = "M_IrNoteDualRAccrAvgFlterHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			// On null the fields keep whatever they held before.
			if (p_pMsg == null) return;
			
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrDualAccrAvg = new M_IrDualAccrAvg();
			mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}
		
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			// A field left null is simply absent from the result rather than written as empty.
			if (mIrEffSensMcParam != null)
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrDualAccrAvg != null)
			{
				pMsg.SetValue(4632, mIrDualAccrAvg.ToMsg());
			}
			if (mIrHwMcParam != null)
			{
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null)
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			
			return pMsg;
		}
		
		public override string ToString()
		{
			StringBuilder p_sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			
			CMsgBase.DumpTag(p_sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(p_sb, "mIrDualAccrAvg", mIrDualAccrAvg);
			CMsgBase.DumpTag(p_sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(p_sb, "mIrNotionalInfo", mIrNotionalInfo);
			
			CMsgBase.DumpEnd(p_sb);
			
			return p_sb.ToString();
		}
	}
}
