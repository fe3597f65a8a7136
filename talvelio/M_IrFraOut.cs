/*
 * Pairs a price record (tag 4986) and a sensitivity record (tag 5021) in message 4389. Load builds
 * both from their sub-messages, ToMsg writes back each one that is not null, and ToString dumps
 * them.
 */
using talvelio;
using System.Text;

namespace talvelio
{
	//Output for IR FRA Thoeretical Price, and Effective Sensitivity [4389/0X1125]
	public class M_IrFraOut : CMsgBase
	{
		//Theoretical Price Output for IR-Option  [4986, ]
		public M_IrFraPrice mIrFraPrice = null;
		//Effective Theta [5021, ]
		public M_IrNoteEffSens mIrFraEffSens = null;

		public M_IrFraOut()
		{
			this.m_iMsgNum = 4389;
			this.m_sMsgName = "M_IrFraOut";

		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;

			CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());


			mIrFraPrice = new M_IrFraPrice();
			mIrFraPrice.Load(p_pMsg.GetMsgVal(4986));
			// Each Load discards both previous children and creates fresh ones, whether or not the
			// tags are present.
			mIrFraEffSens = new M_IrNoteEffSens();
			mIrFraEffSens.Load(p_pMsg.GetMsgVal(5021));
		}

		public override CMsg ToMsg()
		{
			CMsg p_oMsg = new CMsg(this.m_iMsgNum);

			if(mIrFraPrice != null)
				p_oMsg.SetValue(4986, this.mIrFraPrice.ToMsg());
			if(mIrFraEffSens != null)
				p_oMsg.SetValue(5021, this.mIrFraEffSens.ToMsg());

			return p_oMsg;
		}

		public override string ToString()
		{
			StringBuilder p_sbDump = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(p_sbDump, "mIrFraPrice", this.mIrFraPrice);
			DumpTag(p_sbDump, "mIrFraEffSens", this.mIrFraEffSens);

			DumpEnd(p_sbDump);

			return p_sbDump.ToString();
		}
	}
}
