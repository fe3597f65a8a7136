/*
 * Maps cap/floor message 4361 to four nested parts: sensitivity tree settings, tree model
 * settings, notional and the cap/floor terms under tag 4975. Load rebuilds all four after checking
 * the message number. ToMsg sends back only the non-null parts, and ToString dumps them in the
 * same order.
 */
using talvelio;
using System.Text;

namespace talvelio
{
	/// IR Option-CAP/FLOOR on HW TREE M_IrCapFloorHwTree
	public class M_IrCapFloorHwTree:CMsgBase
	{
		public M_IrEffSensTreeParam mIrEffSensTreeParam;
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_IrNotionalInfo mIrNotionalInfo;
		public M_IrCapFloor mIrCapFloor;
		public M_IrCapFloorHwTree()
			: base()
		{
			m_iMsgNum = 4361;
			m_sMsgName = "M_IrCapFloorHwTree" ;
		}
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Fresh objects are created before each nested Load, so none of these parts keeps
			// state from an earlier message, even when its tag is missing.
			mIrEffSensTreeParam = new M_IrEffSensTreeParam();
			mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mIrNotionalInfo = new M_IrNotionalInfo();
			mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
			mIrCapFloor = new M_IrCapFloor();
			mIrCapFloor.Load(p_pMsg.GetMsgVal(4975));
		}
		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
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
			// Setting a part to null is the only way to leave its tag out of the output.
			if (this.mIrCapFloor != null)
			{
				cmsg.SetValue(4975, this.mIrCapFloor.ToMsg());
			}
			return cmsg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "mIrEffSensTreeParam" , mIrEffSensTreeParam);
			DumpTag(sb, "mIrHwTreeParam" , mIrHwTreeParam);
			DumpTag(sb, "mIrNotionalInfo" , mIrNotionalInfo);
			DumpTag(sb, "mIrCapFloor" , mIrCapFloor);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}// namespace talvelio
