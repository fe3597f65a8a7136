/*
 * Bundles four sub-messages into message 3772 and maps each one to a fixed key of a CMsg. Load
 * checks the message number, then builds each field anew from the value under its key. ToMsg
 * creates a CMsg with the same number and adds each non-null field under that key. ToString dumps
 * all four fields in declaration order. Load must run, or the fields must be set, before ToMsg
 * yields anything beyond the bare number.
 */
using System.Text;

namespace talvelio
{
	//M_IRNOTEDUALCONDFLTERHWTREE
	public class M_IrNoteDualCondFlterHwTree : CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrDualCondFloater mIrDualCondFloater;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;

		public M_IrNoteDualCondFlterHwTree()
		{
			m_iMsgNum = 3772;
			m_sMsgName = "M_IrNoteDualCondFlterHwTree";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrDualCondFloater = new M_IrDualCondFloater();
			mIrDualCondFloater.Load(p_pMsg.GetMsgVal(4641));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			// For example, with only mIrNotionalInfo set, the result is a message numbered 3772
			// holding one value under key 4675.
			if(mIrEffSensTreeParam != null) pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
			if(mIrDualCondFloater != null) pMsg.SetValue(4641, mIrDualCondFloater.ToMsg());
			if(mIrHwTreeParam != null) pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
			if(mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder str = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(str, "mIrEffSensTreeParam", mIrEffSensTreeParam);
			CMsgBase.DumpTag(str, "mIrDualCondFloater", mIrDualCondFloater);
			CMsgBase.DumpTag(str, "mIrHwTreeParam", mIrHwTreeParam);
			CMsgBase.DumpTag(str, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpEnd(str);
			return str.ToString();
		}
	}
}
