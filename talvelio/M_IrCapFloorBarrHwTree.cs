/*
 * Maps barrier cap/floor message 4368 to four nested parts: sensitivity tree settings, tree model
 * settings, notional and the barrier cap/floor terms. Load checks the message number and rebuilds
 * all four from their tags. ToMsg writes back the non-null ones under the same tags, and ToString
 * dumps them in load order.
 */
using talvelio;
using System.Text;

namespace talvelio
{
	/// IR Option-CAP/FLOOR BARRIER on HW TREE M_IrCapFloorBarrHwTree
	public class M_IrCapFloorBarrHwTree:CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrCapFloorBarr mIrCapFloorBarr;
		public M_IrCapFloorBarrHwTree()
			: base()
		{
			m_iMsgNum = 4368;
			m_sMsgName = "M_IrCapFloorBarrHwTree" ;
		}
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			// CheckMsgNum runs before any field is touched, so whatever it does with a wrong
			// number happens before the old parts are replaced.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrCapFloorBarr = new M_IrCapFloorBarr();
			mIrCapFloorBarr.Load(p_pMsg.GetMsgVal(4977));
		}
		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			// Parts are written in the same tag order that Load reads them, and a null part simply
			// leaves its tag out.
			if (this.mIrEffSensTreeParam != null)
			{
				cmsg.SetValue(4600, this.mIrEffSensTreeParam.ToMsg());
			}
			if (this.mIrHwTreeParam != null)
			{
				cmsg.SetValue(4661, this.mIrHwTreeParam.ToMsg());
			}
			if (this.mIrNotionalInfo != null)
			{
				cmsg.SetValue(4675, this.mIrNotionalInfo.ToMsg());
			}
			if (this.mIrCapFloorBarr != null)
			{
				cmsg.SetValue(4977, this.mIrCapFloorBarr.ToMsg());
			}
			return cmsg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam" , mIrEffSensTreeParam);
			DumpTag(sb, "mIrHwTreeParam" , mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo" , mIrNotionalInfo);
			DumpTag(sb, "mIrCapFloorBarr" , mIrCapFloorBarr);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}// namespace talvelio
