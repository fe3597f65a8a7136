/*
 * Packs four sub-messages into message 3754 and reads them back. Load checks the number and builds
 * each field from the value at its key. ToMsg writes the non-null fields under the same keys, and
 * ToString dumps each one by name. The fields are declared, loaded, written and dumped in one
 * order, which keeps the keys ascending from 4599 to 4675.
 */
using System.Text;

namespace talvelio
{
	//M_IRNOTELOWFLTERHWMC
	public class M_IrNoteLowFlterHwMc : CMsgBase
	{
		public M_IrEffSensMcParam mIrEffSensMcParam;
		public M_IrHwMcParam mIrHwMcParam;
		/// <summary>
		/// Stored under key 4662; no other composite in this document uses this type.
		/// </summary>
		public M_IrLowest mIrLowest;
		public M_IrNotionalInfo mIrNotionalInfo;

		public M_IrNoteLowFlterHwMc()
		{
			m_iMsgNum = 3754;
			m_sMsgName = "M_IrNoteLowFlterHwMc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensMcParam = new M_IrEffSensMcParam();
			mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mIrLowest = new M_IrLowest();
			mIrLowest.Load(p_pMsg.GetMsgVal(4662));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			if(mIrEffSensMcParam != null) pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
			if(mIrHwMcParam != null) pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
			if(mIrLowest != null) pMsg.SetValue(4662, mIrLowest.ToMsg());
			if(mIrNotionalInfo != null) pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder str = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(str, "mIrEffSensMcParam", mIrEffSensMcParam);
			CMsgBase.DumpTag(str, "mIrHwMcParam", mIrHwMcParam);
			CMsgBase.DumpTag(str, "mIrLowest", mIrLowest);
			CMsgBase.DumpTag(str, "mIrNotionalInfo", mIrNotionalInfo);
			CMsgBase.DumpEnd(str);
			return str.ToString();
		}
	}
}
