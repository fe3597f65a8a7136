/*
 * Converts between a CMsg numbered 3456 and a cash payment element plus a list of M_AccrGearing
 * rows. Load rebuilds both from tags 938 and 955, ToMsg writes them back under the same tags, and
 * ToString prints each row with its index.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	public class M_OptAccrBin : CMsgBase
	{
		public M_RebateElmt mCashPmt;
		public ObservableCollection <M_AccrGearing > maAccrGearing;
		public M_OptAccrBin()
		{
			this.m_iMsgNum = 3456;
			this.m_sMsgName = "M_OptAccrBin";
		}

		/// <summary>
		/// A null message returns without change; the cash payment is always recreated.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			ObservableCollection<CMsg> aMsg = null;
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			this.mCashPmt = new M_RebateElmt();
			this.mCashPmt.Load(p_pMsg.GetMsgVal(938));
			aMsg = p_pMsg.GetMsgArr(955);
			// If tag 955 yields no array, the current list and any rows from an earlier Load are
			// kept. Otherwise the same collection instance is cleared and refilled, so anything
			// holding a reference to it sees the new rows.
			if (aMsg != null)
			{
				if (this.maAccrGearing == null)
				{
					this.maAccrGearing = new ObservableCollection<M_AccrGearing>();
				}
				this.maAccrGearing.Clear();
				foreach (CMsg i_child in aMsg)
				{
					M_AccrGearing child = new M_AccrGearing();
					child.Load((CMsg)i_child);
					this.maAccrGearing.Add(child);
				}
			}
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			if (this.mCashPmt != null)
			{
				pMsg.SetValue(938, this.mCashPmt.ToMsg());
			}
			if (this.maAccrGearing != null)
			{
				// Each row gets its own SetValue call under tag 955, in list order; Load reads
				// that tag back with GetMsgArr. A null or empty list makes no call.
				foreach (M_AccrGearing i_child in this.maAccrGearing)
				{
					pMsg.SetValue(955, i_child.ToMsg());
				}
			}
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(sb, "mCashPmt", this.mCashPmt);
			if (this.maAccrGearing != null)
			{
				sb.Append("maAccrGearing:[\n");;
				for (int i_idx = 0; i_idx < this.maAccrGearing.Count; i_idx++)
				{
					sb.Append(string.Format("row[{0}] ", i_idx) + this.maAccrGearing[i_idx].ToString());
				}
				sb.Append("]\n");;
			}
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
