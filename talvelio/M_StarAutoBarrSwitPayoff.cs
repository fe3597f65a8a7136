/*
 * Converts a CMsg numbered 3487 to and from two strings, two M_ChancePayoff lists, two M_BarrPff
 * values and an M_SglBarrB. Load fills the fields in tag order, ToMsg writes them back under
 * matching tags, and ToString dumps them in the same sequence. The first list and mBarrPff use
 * tags 4463 and 4472, while the second list and mSwitBarrPff use 4521 and 4524. These tag pairs
 * are what keep apart the two sets of values that share types.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	public class M_StarAutoBarrSwitPayoff : CMsgBase
	{
		public string sStarUnderType;
		public string sStarSwitPayoffSect;
		public ObservableCollection <M_ChancePayoff > maChancePayoff;
		public M_BarrPff mBarrPff;
		public M_SglBarrB mSwitBarr;
		public ObservableCollection <M_ChancePayoff > maSwitChancePayoff;
		public M_BarrPff mSwitBarrPff;
		public M_StarAutoBarrSwitPayoff()
		{
			this.m_iMsgNum = 3487;
			this.m_sMsgName = "M_StarAutoBarrSwitPayoff";
		}

		/// <summary>
		/// A null message returns at once.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			ObservableCollection<CMsg> aMsg = null;
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			// Both strings are taken as GetStrVal returns them, and ToMsg writes them back with no
			// null check.
			this.sStarUnderType = p_pMsg.GetStrVal(449);
			this.sStarSwitPayoffSect = p_pMsg.GetStrVal(2677);
			aMsg = p_pMsg.GetMsgArr(4463);
			// An absent array leaves the matching list as it was. A present one clears and refills
			// the existing collection instance, one M_ChancePayoff per element, in order.
			if (aMsg != null)
			{
				if (this.maChancePayoff == null)
				{
					this.maChancePayoff = new ObservableCollection<M_ChancePayoff>();
				}
				this.maChancePayoff.Clear();
				foreach (CMsg i_child in aMsg)
				{
					M_ChancePayoff child = new M_ChancePayoff();
					child.Load((CMsg)i_child);
					this.maChancePayoff.Add(child);
				}
			}
			// mBarrPff, mSwitBarr and mSwitBarrPff get new instances whatever the message holds.
			// After a Load with a non-null message, ToMsg writes all three unless a caller resets
			// them.
			this.mBarrPff = new M_BarrPff();
			this.mBarrPff.Load(p_pMsg.GetMsgVal(4472));
			this.mSwitBarr = new M_SglBarrB();
			this.mSwitBarr.Load(p_pMsg.GetMsgVal(4478));
			aMsg = p_pMsg.GetMsgArr(4521);
			if (aMsg != null)
			{
				if (this.maSwitChancePayoff == null)
				{
					this.maSwitChancePayoff = new ObservableCollection<M_ChancePayoff>();
				}
				this.maSwitChancePayoff.Clear();
				foreach (CMsg i_child in aMsg)
				{
					M_ChancePayoff child = new M_ChancePayoff();
					child.Load((CMsg)i_child);
					this.maSwitChancePayoff.Add(child);
				}
			}
			this.mSwitBarrPff = new M_BarrPff();
			this.mSwitBarrPff.Load(p_pMsg.GetMsgVal(4524));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			pMsg.SetValue(449, this.sStarUnderType);
			pMsg.SetValue(2677, this.sStarSwitPayoffSect);
			if (this.maChancePayoff != null)
			{
				foreach (M_ChancePayoff i_child in this.maChancePayoff)
				{
					pMsg.SetValue(4463, i_child.ToMsg());
				}
			}
			if (this.mBarrPff != null)
			{
				pMsg.SetValue(4472, this.mBarrPff.ToMsg());
			}
			if (this.mSwitBarr != null)
			{
				pMsg.SetValue(4478, this.mSwitBarr.ToMsg());
			}
			// Each element of maSwitChancePayoff is written under tag 4521 in list order,
			// separately from the 4463 entries written for maChancePayoff.
			if (this.maSwitChancePayoff != null)
			{
				foreach (M_ChancePayoff i_child in this.maSwitChancePayoff)
				{
					pMsg.SetValue(4521, i_child.ToMsg());
				}
			}
			if (this.mSwitBarrPff != null)
			{
				pMsg.SetValue(4524, this.mSwitBarrPff.ToMsg());
			}
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(sb, "sStarUnderType", this.sStarUnderType);
			CMsgBase.DumpTag(sb, "sStarSwitPayoffSect", this.sStarSwitPayoffSect);
			if (this.maChancePayoff != null)
			{
				sb.Append("maChancePayoff:[\n");;
				for (int i_idx = 0; i_idx < this.maChancePayoff.Count; i_idx++)
				{
					sb.Append(string.Format("row[{0}] ", i_idx) + this.maChancePayoff[i_idx].ToString());
				}
				sb.Append("]\n");;
			}
			CMsgBase.DumpTag(sb, "mBarrPff", this.mBarrPff);
			CMsgBase.DumpTag(sb, "mSwitBarr", this.mSwitBarr);
			if (this.maSwitChancePayoff != null)
			{
				sb.Append("maSwitChancePayoff:[\n");;
				for (int i_idx = 0; i_idx < this.maSwitChancePayoff.Count; i_idx++)
				{
					sb.Append(string.Format("row[{0}] ", i_idx) + this.maSwitChancePayoff[i_idx].ToString());
				}
				sb.Append("]\n");;
			}
			CMsgBase.DumpTag(sb, "mSwitBarrPff", this.mSwitBarrPff);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
