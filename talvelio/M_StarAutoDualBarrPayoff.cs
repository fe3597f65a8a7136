/*
 * Converts message 3492 to and from an underlying type string (449), a list of M_ChancePayoff rows
 * (4463) and a nested M_DualBarrPff (4528). Load copies the string, refills the list when its
 * array is present and always rebuilds the nested payoff. ToMsg and ToString follow the same field
 * order.
 */
namespace talvelio
{
	using System.Text;
	using System.Collections.ObjectModel;
	public class M_StarAutoDualBarrPayoff : CMsgBase
	{
		public M_StarAutoDualBarrPayoff()
		{
			m_iMsgNum = 3492;
			m_sMsgName = "M_StarAutoDualBarrPayoff";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> msgs = null;
			this.sStarUnderType = p_pMsg.GetStrVal(449);
			msgs = p_pMsg.GetMsgArr(4463);
			// When tag 4463 gives no array, the previous rows stay in place; when it gives one,
			// the list is cleared and refilled in array order.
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
			// The nested payoff is replaced on every Load, even when tag 4528 is absent, unlike
			// the list above, which is left alone in that case.
			this.mDualBarrPff = new M_DualBarrPff();
			this.mDualBarrPff.Load(p_pMsg.GetMsgVal(4528));
		}

		public string sStarUnderType;
		public ObservableCollection<M_ChancePayoff> maChancePayoff;
		public M_DualBarrPff mDualBarrPff;

		public override CMsg ToMsg()
		{
			CMsg lMsg = new CMsg(m_iMsgNum);
			lMsg.SetValue(449, this.sStarUnderType);
			if (this.maChancePayoff != null)
			{
				foreach (var litem in this.maChancePayoff)
				{
					lMsg.SetValue(4463, litem.ToMsg());
				}
			}
			// The nested payoff is written only when set, after all list rows, which matches its
			// position in Load.
			if (this.mDualBarrPff != null)
			{
				lMsg.SetValue(4528, this.mDualBarrPff.ToMsg());
			}
			return lMsg;
		}

		public override string ToString()
		{
			StringBuilder lSBuf = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(lSBuf, "sStarUnderType", this.sStarUnderType);
			if (this.maChancePayoff != null)
			{
				lSBuf.Append("maChancePayoff:[\n");
				for (var liI = 0; liI < this.maChancePayoff.Count; liI++)
				{
					lSBuf.Append("row[" + liI + "] " + this.maChancePayoff[liI]);
				}
				lSBuf.Append("]\n");
			}
			// The nested payoff is dumped after the row block, so the dump order matches the field
			// order.
			CMsgBase.DumpTag(lSBuf, "mDualBarrPff", this.mDualBarrPff);
			CMsgBase.DumpEnd(lSBuf);

			return lSBuf.ToString();
		}

	}

}
/* .cs file end */
