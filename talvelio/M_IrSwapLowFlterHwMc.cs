/*
 * Exchanges five sub-messages, including a lowest-value block, with a CMsg identified by its
 * message number. After the number check, Load gives each field a new object read from its key.
 * ToMsg emits the non-null fields under the same keys, and ToString dumps them through the
 * CMsgBase helpers.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Message - It supports the forward-start rate-lock option, lookback option.
	/// </summary>
	public class M_IrSwapLowFlterHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		public M_IrLowest mIrLowest;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;
		
		public M_IrSwapLowFlterHwMc()
		{
			// This number is used both to check incoming messages and to label outgoing ones.
			m_iMsgNum = 3932;
			m_sMsgName = "M_IrSwapLowFlterHwMc";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			// Null input returns before the number check and leaves the fields untouched.
			if (p_pMsg == null) return;
			
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			// The key read here must match the one ToMsg writes for this field, or the value lands
			// elsewhere after a round trip.
			mIrLowest = new M_IrLowest();
			mIrLowest.Load(p_pMsg.GetMsgVal(4662));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			// A null field produces no entry in the message.
			if (mIrEffSensMcParam != null)
			{
				pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			}
			if (mIrHwMcParam != null)
			{
				pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			}
			if (mIrLowest != null)
			{
				pMsg.SetValue(4662, mIrLowest.ToMsg());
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
			
			CMsgBase.DumpTag(p_sb, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(p_sb, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(p_sb, "mIrLowest", mIrLowest);
			CMsgBase.DumpTag(p_sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(p_sb, "mIrVanillaB", mIrVanillaB);
			
			CMsgBase.DumpEnd(p_sb);
			
			return p_sb.ToString();
		}
	}
}
