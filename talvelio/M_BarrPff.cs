/*
 * Converts message 3427 to and from typed fields and back. The fields are a range underlying type
 * string, a nested M_SglBarrB, a performance type string and a list of M_StarSglBarrPerf rows.
 * Load checks the message number and then copies each tagged value in. ToMsg builds a new CMsg
 * under the same tag numbers, and ToString produces a readable dump with one row per list element.
 * A round trip keeps its data only while the tags in Load and ToMsg stay paired: 1771, 4453, 4464
 * and 4466.
 */
namespace talvelio
{
	using System.Text;
	using System.Collections.ObjectModel;
	public class M_BarrPff : CMsgBase
	{
		public M_BarrPff()
		{
			m_iMsgNum = 3427;
			m_sMsgName = "M_BarrPff";
		}

		/// <summary>
		/// A null message returns at once and leaves every field as it was; otherwise CheckMsgNum
		/// runs before any field is assigned.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> msgs = null;
			this.sRangeUndType = p_pMsg.GetStrVal(1771);
			// Rebuilt on each Load.
			this.mSglBarrB = new M_SglBarrB();
			this.mSglBarrB.Load(p_pMsg.GetMsgVal(4453));
			this.sPerfTypeC = p_pMsg.GetStrVal(4464);
			msgs = p_pMsg.GetMsgArr(4466);
			// If tag 4466 gives no array, the existing list is kept as it is. If it gives one, the
			// list is created on first use, cleared and refilled in array order, so an empty array
			// leaves an empty list.
			if (msgs != null)
			{
				if (this.maStarSglBarrPerf == null)
				{
					this.maStarSglBarrPerf = new ObservableCollection<M_StarSglBarrPerf>();
				}
				this.maStarSglBarrPerf.Clear();
				foreach (var lmsg in msgs)
				{
					var lm = new M_StarSglBarrPerf();
					lm.Load(lmsg);
					this.maStarSglBarrPerf.Add(lm);
				}
			}
		}

		public string sRangeUndType;
		public M_SglBarrB mSglBarrB;
		public string sPerfTypeC;
		public ObservableCollection<M_StarSglBarrPerf> maStarSglBarrPerf;

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			lMsg.SetValue(1771, this.sRangeUndType);
			if (this.mSglBarrB != null)
			{
				lMsg.SetValue(4453, this.mSglBarrB.ToMsg());
			}
			lMsg.SetValue(4464, this.sPerfTypeC);
			if (this.maStarSglBarrPerf != null)
			{
				// Each row is written by its own SetValue call under tag 4466, in list order; Load
				// reads that tag back with GetMsgArr.
				foreach (var litem in this.maStarSglBarrPerf)
				{
					lMsg.SetValue(4466, litem.ToMsg());
				}
			}
			return lMsg;
		}

		public override string ToString()
		{
			StringBuilder lSBuf = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(lSBuf, "sRangeUndType", this.sRangeUndType);
			CMsgBase.DumpTag(lSBuf, "mSglBarrB", this.mSglBarrB);
			CMsgBase.DumpTag(lSBuf, "sPerfTypeC", this.sPerfTypeC);
			if (this.maStarSglBarrPerf != null)
			{
				lSBuf.Append("maStarSglBarrPerf:[\n");
				for (var liI = 0; liI < this.maStarSglBarrPerf.Count; liI++)
				{
					lSBuf.Append("row[" + liI + "] " + this.maStarSglBarrPerf[liI]);
				}
				lSBuf.Append("]\n");
			}
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
