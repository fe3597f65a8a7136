/*
 * Converts message 3479 to and from two strings (underlying type 449, coupon type 2460), a nested
 * M_PerfPff (4470) and three lists. The lists are M_ZalravikStarCancel rows under 4313,
 * M_ChancePayoff rows under 4463 and M_StarCpnPayoffU rows under 4520. Load handles each list
 * independently: one that is missing keeps its old contents, while one that is present is cleared
 * and refilled in array order. ToMsg writes one SetValue per row under the list's tag, and
 * ToString dumps each list as indexed rows.
 */
namespace talvelio
{
	using System.Text;
	using System.Collections.ObjectModel;
	public class M_StarAutoPlainCpnCancelPayoff : CMsgBase
	{
		public M_StarAutoPlainCpnCancelPayoff()
		{
			m_iMsgNum = 3479;
			m_sMsgName = "M_StarAutoPlainCpnCancelPayoff";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			// This one local holds each array in turn and is reassigned before each null check, so
			// no list is filled from another tag's array.
			ObservableCollection<CMsg> msgs = null;
			this.sStarUnderType = p_pMsg.GetStrVal(449);
			this.sStarCpnType = p_pMsg.GetStrVal(2460);
			// Each element here is loaded by M_ZalravikStarCancel.Load, which checks for message
			// number 2182 and reads only a fixed coupon.
			msgs = p_pMsg.GetMsgArr(4313);
			if (msgs != null)
			{
				if (this.maZalravikStarCancelPayoff == null)
				{
					this.maZalravikStarCancelPayoff = new ObservableCollection<M_ZalravikStarCancel>();
				}
				this.maZalravikStarCancelPayoff.Clear();
				foreach (var lmsg in msgs)
				{
					var lm = new M_ZalravikStarCancel();
					lm.Load(lmsg);
					this.maZalravikStarCancelPayoff.Add(lm);
				}
			}
			msgs = p_pMsg.GetMsgArr(4463);
			if (msgs != null)
			{
				if (this.maChancePayoff == null)
				{
					this.maChancePayoff = new ObservableCollection<M_ChancePayoff>();
				}
				this.maChancePayoff.Clear();
				foreach (var lmsg in msgs)
				{
					var lm = new M_ChancePayoff();
					lm.Load(lmsg);
					this.maChancePayoff.Add(lm);
				}
			}
			// Unlike the lists, mPerfPff is replaced on every Load, even when tag 4470 is absent.
			this.mPerfPff = new M_PerfPff();
			this.mPerfPff.Load(p_pMsg.GetMsgVal(4470));
			// The last list follows the nested payoff, keeping the tag order 4313, 4463, 4470,
			// 4520.
			msgs = p_pMsg.GetMsgArr(4520);
			if (msgs != null)
			{
				if (this.maStarCpnPayoffU == null)
				{
					this.maStarCpnPayoffU = new ObservableCollection<M_StarCpnPayoffU>();
				}
				this.maStarCpnPayoffU.Clear();
				foreach (var lmsg in msgs)
				{
					var lm = new M_StarCpnPayoffU();
					lm.Load(lmsg);
					this.maStarCpnPayoffU.Add(lm);
				}
			}
		}

		public string sStarUnderType;
		public string sStarCpnType;
		/// <summary>
		/// The field name ends in Payoff but its element type is M_ZalravikStarCancel, and tag 4313
		/// links the two.
		/// </summary>
		public ObservableCollection<M_ZalravikStarCancel> maZalravikStarCancelPayoff;
		public ObservableCollection<M_ChancePayoff> maChancePayoff;
		public M_PerfPff mPerfPff;
		public ObservableCollection<M_StarCpnPayoffU> maStarCpnPayoffU;

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			lMsg.SetValue(449, this.sStarUnderType);
			lMsg.SetValue(2460, this.sStarCpnType);
			// The rows of each list are written under that list's own tag, in list order. A null
			// or empty list adds nothing, so on reading back Load would keep the existing list for
			// a tag that has no array.
			if (this.maZalravikStarCancelPayoff != null)
			{
				foreach (var litem in this.maZalravikStarCancelPayoff)
				{
					lMsg.SetValue(4313, litem.ToMsg());
				}
			}
			if (this.maChancePayoff != null)
			{
				foreach (var litem in this.maChancePayoff)
				{
					lMsg.SetValue(4463, litem.ToMsg());
				}
			}
			if (this.mPerfPff != null)
			{
				lMsg.SetValue(4470, this.mPerfPff.ToMsg());
			}
			if (this.maStarCpnPayoffU != null)
			{
				foreach (var litem in this.maStarCpnPayoffU)
				{
					lMsg.SetValue(4520, litem.ToMsg());
				}
			}
			return lMsg;
		}

		public override string ToString()
		{
			StringBuilder lSBuf = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(lSBuf, "sStarUnderType", this.sStarUnderType);
			CMsgBase.DumpTag(lSBuf, "sStarCpnType", this.sStarCpnType);
			// Each list that is not null prints a "name:[\n" header, then "row[i] " plus each
			// element's ToString, then "]\n"; for example, one row gives "row[0] " followed by
			// that row's dump.
			if (this.maZalravikStarCancelPayoff != null)
			{
				lSBuf.Append("maZalravikStarCancelPayoff:[\n");
				for (var liI = 0; liI < this.maZalravikStarCancelPayoff.Count; liI++)
				{
					lSBuf.Append("row[" + liI + "] " + this.maZalravikStarCancelPayoff[liI]);
				}
				lSBuf.Append("]\n");
			}
			if (this.maChancePayoff != null)
			{
				lSBuf.Append("maChancePayoff:[\n");
				for (var liI = 0; liI < this.maChancePayoff.Count; liI++)
				{
					lSBuf.Append("row[" + liI + "] " + this.maChancePayoff[liI]);
				}
				lSBuf.Append("]\n");
			}
			// The nested payoff is dumped between the second and third lists, matching its place
			// in Load and ToMsg.
			CMsgBase.DumpTag(lSBuf, "mPerfPff", this.mPerfPff);
			if (this.maStarCpnPayoffU != null)
			{
				lSBuf.Append("maStarCpnPayoffU:[\n");
				for (var liI = 0; liI < this.maStarCpnPayoffU.Count; liI++)
				{
					lSBuf.Append("row[" + liI + "] " + this.maStarCpnPayoffU[liI]);
				}
				lSBuf.Append("]\n");
			}
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
