/*
 * Converts a message of six sub-messages, including a flip-switching block and a volatility block,
 * to and from a CMsg. Load checks the number and replaces every field from its numeric key. ToMsg
 * writes the non-null fields back under those keys, and ToString produces a text dump of the same
 * fields in the same order.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Message - Participating Swap
	/// </summary>
	public class M_IrSwapVolFlterFsHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrFlipSwitching mIrFlipSwitching;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;
		public M_IrVolatility mIrVolatility;
		
		public M_IrSwapVolFlterFsHwMc()
		{
			// Changing this value changes both the number Load compares against and the number
			// ToMsg puts on its output.
			m_iMsgNum = 3968;
			m_sMsgName = "M_IrSwapVolFlterFsHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			// The null guard keeps GetSelfNum from being called on null and leaves the fields as
			// they were.
			if (p_pMsg == null) return;
			
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			// ToMsg reuses each of these six keys for the same field.
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrFlipSwitching = new M_IrFlipSwitching();
			mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
			mIrVolatility = new M_IrVolatility();
			mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
		}
		
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			// Null fields are skipped, so the result may hold fewer than six values.
			if (mIrEffSensMcParam != null)
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrFlipSwitching != null)
			{
				pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
			}
			if (mIrHwMcParam != null)
			{
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrNotionalInfo != null)
			{
				pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			}
			if (mIrVanillaB != null)
			{
				pMsg.SetValue(4700, mIrVanillaB.ToMsg());
			}
			if (mIrVolatility != null)
			{
				pMsg.SetValue(4704, mIrVolatility.ToMsg());
			}
			
			return pMsg;
		}
		
		public override string ToString()
		{
			StringBuilder p_sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			
			CMsgBase.DumpTag(p_sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(p_sb, "mIrFlipSwitching", mIrFlipSwitching);
			CMsgBase.DumpTag(p_sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(p_sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(p_sb, "mIrVanillaB", mIrVanillaB);
			CMsgBase.DumpTag(p_sb, "mIrVolatility", mIrVolatility);
			
			CMsgBase.DumpEnd(p_sb);
			
			return p_sb.ToString();
		}
	}
}
