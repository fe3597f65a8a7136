/*
 * Maps five sub-messages, among them a multiple-rate fixed-accrual block, onto a numbered CMsg and
 * back. Load rebuilds every field from its key, and ToMsg sets a value only for fields that are
 * non-null. ToString lists all the fields in declaration order.
 */
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Message - It supports multiple Rate. 
	/// </summary>
	public class M_IrSwapMultiRAccrHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrMultiAccrFixed mIrMultiAccrFixed;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrVanillaB mIrVanillaB;
		
		public M_IrSwapMultiRAccrHwTree()
		{
			// Load's check and the CMsg created in ToMsg both use this number.
			m_iMsgNum = 3983;
			m_sMsgName = "M_IrSwapMultiRAccrHwTree";
		}
		
		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves the object exactly as it was.
			if (p_pMsg == null) return;
			
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			// New objects on every Load keep earlier children from being reused or partly
			// overwritten.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrMultiAccrFixed = new M_IrMultiAccrFixed();
			mIrMultiAccrFixed.Load(p_pMsg.GetMsgVal(4665));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrVanillaB = new M_IrVanillaB();
			mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
		}
		
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			// Writing follows the same key order as Load, and the keys must stay identical for
			// round trips.
			if (mIrEffSensTreeParam != null)
			{
				pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			}
			if (mIrHwTreeParam != null)
			{
				pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			}
			if (mIrMultiAccrFixed != null)
			{
				pMsg.SetValue(4665, mIrMultiAccrFixed.ToMsg());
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
			
			CMsgBase.DumpTag(p_sb, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag(p_sb, "mIrHwTreeParam", mIrHwTreeParam);
			CMsgBase.DumpTag(p_sb, "mIrMultiAccrFixed", mIrMultiAccrFixed);
			CMsgBase.DumpTag(p_sb, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpTag(p_sb, "mIrVanillaB", mIrVanillaB);
			
			CMsgBase.DumpEnd(p_sb);
			
			return p_sb.ToString();
		}
	}
}
