/*
 * Converts message 3415 to and from two strings (tags 135 and 935), a nested M_BarrObs (tag 4448)
 * and three lists of M_UnderDblBarr (tags 4452, 4456 and 4457). Load fills each list independently
 * from its own array tag. ToMsg writes each element back under the same tag, and ToString dumps
 * each list as indexed rows. Because all three lists hold the same element type, only the tag
 * number keeps them apart on the wire, so the tags must stay paired between Load and ToMsg.
 */
namespace talvelio
{
	using System.Text;
	using System.Collections.ObjectModel;
	public class M_HydraDblBarr : CMsgBase
	{
		public M_HydraDblBarr()
		{
			m_iMsgNum = 3415;
			m_sMsgName = "M_HydraDblBarr";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			// This one local is reused for all three array reads. Each read overwrites it before
			// its null check, so an array from one tag never reaches another list.
			ObservableCollection<CMsg> msgs = null;
			this.sBarrUndTchType = p_pMsg.GetStrVal(135);
			this.sHitOrExpiry = p_pMsg.GetStrVal(935);
			this.mEqBarrObs = new M_BarrObs();
			this.mEqBarrObs.Load(p_pMsg.GetMsgVal(4448));
			msgs = p_pMsg.GetMsgArr(4452);
			// When tag 4452 gives no array, maUnderDblBarr keeps its previous contents, or stays
			// null on a new instance.
			if (msgs != null)
			{
				if (this.maUnderDblBarr == null)
				{
					this.maUnderDblBarr = new ObservableCollection<M_UnderDblBarr>();
				}
				this.maUnderDblBarr.Clear();
				foreach (var lmsg in msgs)
				{
					var lm = new M_UnderDblBarr();
					lm.Load(lmsg);
					this.maUnderDblBarr.Add(lm);
				}
			}
			// The element type is the same as under tag 4452, but the list is separate; clearing
			// one list never affects the other two.
			msgs = p_pMsg.GetMsgArr(4456);
			if (msgs != null)
			{
				if (this.maSubUnderDblBarr1 == null)
				{
					this.maSubUnderDblBarr1 = new ObservableCollection<M_UnderDblBarr>();
				}
				this.maSubUnderDblBarr1.Clear();
				foreach (var lmsg in msgs)
				{
					var lm = new M_UnderDblBarr();
					lm.Load(lmsg);
					this.maSubUnderDblBarr1.Add(lm);
				}
			}
			msgs = p_pMsg.GetMsgArr(4457);
			if (msgs != null)
			{
				if (this.maSubUnderDblBarr2 == null)
				{
					this.maSubUnderDblBarr2 = new ObservableCollection<M_UnderDblBarr>();
				}
				this.maSubUnderDblBarr2.Clear();
				foreach (var lmsg in msgs)
				{
					var lm = new M_UnderDblBarr();
					lm.Load(lmsg);
					this.maSubUnderDblBarr2.Add(lm);
				}
			}
		}

		public string sBarrUndTchType;
		public string sHitOrExpiry;
		public M_BarrObs mEqBarrObs;
		public ObservableCollection<M_UnderDblBarr> maUnderDblBarr;
		public ObservableCollection<M_UnderDblBarr> maSubUnderDblBarr1;
		public ObservableCollection<M_UnderDblBarr> maSubUnderDblBarr2;

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			lMsg.SetValue(135, this.sBarrUndTchType);
			lMsg.SetValue(935, this.sHitOrExpiry);
			if (this.mEqBarrObs != null)
			{
				lMsg.SetValue(4448, this.mEqBarrObs.ToMsg());
			}
			// Each element becomes its own SetValue call under the list's tag, in list order. A
			// null list writes nothing, and an empty list also writes nothing for that tag.
			if (this.maUnderDblBarr != null)
			{
				foreach (var litem in this.maUnderDblBarr)
				{
					lMsg.SetValue(4452, litem.ToMsg());
				}
			}
			if (this.maSubUnderDblBarr1 != null)
			{
				foreach (var litem in this.maSubUnderDblBarr1)
				{
					lMsg.SetValue(4456, litem.ToMsg());
				}
			}
			if (this.maSubUnderDblBarr2 != null)
			{
				foreach (var litem in this.maSubUnderDblBarr2)
				{
					lMsg.SetValue(4457, litem.ToMsg());
				}
			}
			return lMsg;
		}

		public override string ToString()
		{
			StringBuilder lSBuf = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(lSBuf, "sBarrUndTchType", this.sBarrUndTchType);
			CMsgBase.DumpTag(lSBuf, "sHitOrExpiry", this.sHitOrExpiry);
			CMsgBase.DumpTag(lSBuf, "mEqBarrObs", this.mEqBarrObs);
			// With two rows the dump is "maUnderDblBarr:[\n", then "row[0] " plus the first row's
			// ToString, then "row[1] " plus the second, then "]\n". A null list prints nothing,
			// and an empty list prints only the brackets.
			if (this.maUnderDblBarr != null)
			{
				lSBuf.Append("maUnderDblBarr:[\n");
				for (var liI = 0; liI < this.maUnderDblBarr.Count; liI++)
				{
					lSBuf.Append("row[" + liI + "] " + this.maUnderDblBarr[liI]);
				}
				lSBuf.Append("]\n");
			}
			if (this.maSubUnderDblBarr1 != null)
			{
				lSBuf.Append("maSubUnderDblBarr1:[\n");
				for (var liI = 0; liI < this.maSubUnderDblBarr1.Count; liI++)
				{
					lSBuf.Append("row[" + liI + "] " + this.maSubUnderDblBarr1[liI]);
				}
				lSBuf.Append("]\n");
			}
			if (this.maSubUnderDblBarr2 != null)
			{
				lSBuf.Append("maSubUnderDblBarr2:[\n");
				for (var liI = 0; liI < this.maSubUnderDblBarr2.Count; liI++)
				{
					lSBuf.Append("row[" + liI + "] " + this.maSubUnderDblBarr2[liI]);
				}
				lSBuf.Append("]\n");
			}
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
