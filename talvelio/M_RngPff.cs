/*
 * Converts message 3426 to and from a range underlying type string (1771), a performance type
 * string (4464) and a list of M_StarPerf rows (4465). It uses the same first two tags as M_BarrPff
 * but carries no nested barrier, and its rows come from tag 4465 instead of 4466.
 */
namespace talvelio
{
	using System.Text;
	using System.Collections.ObjectModel;
	public class M_RngPff : CMsgBase
	{
		public M_RngPff()
		{
			m_iMsgNum = 3426;
			m_sMsgName = "M_RngPff";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> msgs = null;
			this.sRangeUndType = p_pMsg.GetStrVal(1771);
			this.sPerfTypeC = p_pMsg.GetStrVal(4464);
			msgs = p_pMsg.GetMsgArr(4465);
			// A missing array leaves maStarPerf untouched. A present one clears the list and
			// refills it in array order, creating the list on first use.
			if (msgs != null)
			{
				if (this.maStarPerf == null)
				{
					this.maStarPerf = new ObservableCollection<M_StarPerf>();
				}
				this.maStarPerf.Clear();
				foreach (var lmsg in msgs)
				{
					var lm = new M_StarPerf();
					lm.Load(lmsg);
					this.maStarPerf.Add(lm);
				}
			}
		}

		public string sRangeUndType;
		public string sPerfTypeC;
		public ObservableCollection<M_StarPerf> maStarPerf;

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			lMsg.SetValue(1771, this.sRangeUndType);
			lMsg.SetValue(4464, this.sPerfTypeC);
			// Each row is sent as a separate SetValue call under tag 4465, in list order; a null
			// list adds nothing.
			if (this.maStarPerf != null)
			{
				foreach (var litem in this.maStarPerf)
				{
					lMsg.SetValue(4465, litem.ToMsg());
				}
			}
			return lMsg;
		}

		public override string ToString()
		{
			StringBuilder lSBuf = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(lSBuf, "sRangeUndType", this.sRangeUndType);
			CMsgBase.DumpTag(lSBuf, "sPerfTypeC", this.sPerfTypeC);
			// Only a list that is not null is dumped, as a bracketed block with indexed rows taken
			// from each element's ToString.
			if (this.maStarPerf != null)
			{
				lSBuf.Append("maStarPerf:[\n");
				for (var liI = 0; liI < this.maStarPerf.Count; liI++)
				{
					lSBuf.Append("row[" + liI + "] " + this.maStarPerf[liI]);
				}
				lSBuf.Append("]\n");
			}
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
