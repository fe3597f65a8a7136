/*
 * Maps a CMsg numbered 3504 onto seven nested single values and three lists, and back again; the
 * payoff part is an M_StarAutoPlainCancelPayoff under tag 4539. Load gives every nested field a
 * fresh object that parses its own sub-message. ToMsg writes each non-null field under the same
 * tag, and ToString renders a dump. The visiting order is the same in all three methods. Besides
 * the payoff type, only the message number and the payoff tag differ from M_StarAutoBarrCpnCancel
 * and M_StarAutoDblBarrCpn.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	public class M_StarAutoPlainCancel : CMsgBase
	{
		public M_MonDataStar mMonDataStar;
		public M_StarSched mStarSched;
		public M_McParam mMcParam;
		public M_SensitivityB mSensitivityB;
		public ObservableCollection <M_UnderSpecB > maUnderSpecB;
		public ObservableCollection <M_UnderData > maUnderData;
		public M_InstInfo mInstInfo;
		public ObservableCollection <M_RateCrvB > maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_StarAutoPlainCancelPayoff mStarAutoPlainCancelPayoff;
		public M_StarAutoPlainCancel()
		{
			this.m_iMsgNum = 3504;
			this.m_sMsgName = "M_StarAutoPlainCancel";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			// A single local carries the arrays for tags 4533, 4534 and 4536 in turn.
			ObservableCollection<CMsg> aMsg = null;
			// CheckMsgNum receives the expected 3504 and the message's own number before any field
			// is changed.
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			// Fresh instances replace the single children on every Load with a non-null message.
			// Earlier objects are not reused, even when their tag is absent.
			this.mMonDataStar = new M_MonDataStar();
			this.mMonDataStar.Load(p_pMsg.GetMsgVal(4442));
			this.mStarSched = new M_StarSched();
			this.mStarSched.Load(p_pMsg.GetMsgVal(4446));
			this.mMcParam = new M_McParam();
			this.mMcParam.Load(p_pMsg.GetMsgVal(4529));
			this.mSensitivityB = new M_SensitivityB();
			this.mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			aMsg = p_pMsg.GetMsgArr(4533);
			if (aMsg != null)
			{
				if (this.maUnderSpecB == null)
				{
					this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				}
				this.maUnderSpecB.Clear();
				foreach (CMsg i_child in aMsg)
				{
					M_UnderSpecB child = new M_UnderSpecB();
					child.Load((CMsg)i_child);
					this.maUnderSpecB.Add(child);
				}
			}
			aMsg = p_pMsg.GetMsgArr(4534);
			// If tag 4534 has no array, maUnderData keeps its prior rows. Otherwise the existing
			// collection is emptied and refilled, so an empty array leaves an empty list rather
			// than null.
			if (aMsg != null)
			{
				if (this.maUnderData == null)
				{
					this.maUnderData = new ObservableCollection<M_UnderData>();
				}
				this.maUnderData.Clear();
				foreach (CMsg i_child in aMsg)
				{
					M_UnderData child = new M_UnderData();
					child.Load((CMsg)i_child);
					this.maUnderData.Add(child);
				}
			}
			this.mInstInfo = new M_InstInfo();
			this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			aMsg = p_pMsg.GetMsgArr(4536);
			if (aMsg != null)
			{
				if (this.maRisklessCrv == null)
				{
					this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				}
				this.maRisklessCrv.Clear();
				foreach (CMsg i_child in aMsg)
				{
					M_RateCrvB child = new M_RateCrvB();
					child.Load((CMsg)i_child);
					this.maRisklessCrv.Add(child);
				}
			}
			this.mDcntCrv = new M_RateCrvB();
			this.mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			this.mStarAutoPlainCancelPayoff = new M_StarAutoPlainCancelPayoff();
			this.mStarAutoPlainCancelPayoff.Load(p_pMsg.GetMsgVal(4539));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			// Single children are skipped when null. A freshly constructed object that was never
			// loaded therefore yields a CMsg built from 3504 with no SetValue calls at all.
			if (this.mMonDataStar != null)
			{
				pMsg.SetValue(4442, this.mMonDataStar.ToMsg());
			}
			if (this.mStarSched != null)
			{
				pMsg.SetValue(4446, this.mStarSched.ToMsg());
			}
			if (this.mMcParam != null)
			{
				pMsg.SetValue(4529, this.mMcParam.ToMsg());
			}
			if (this.mSensitivityB != null)
			{
				pMsg.SetValue(4532, this.mSensitivityB.ToMsg());
			}
			// Elements are written with one SetValue call each under tag 4533, keeping list order.
			if (this.maUnderSpecB != null)
			{
				foreach (M_UnderSpecB i_child in this.maUnderSpecB)
				{
					pMsg.SetValue(4533, i_child.ToMsg());
				}
			}
			if (this.maUnderData != null)
			{
				foreach (M_UnderData i_child in this.maUnderData)
				{
					pMsg.SetValue(4534, i_child.ToMsg());
				}
			}
			if (this.mInstInfo != null)
			{
				pMsg.SetValue(4535, this.mInstInfo.ToMsg());
			}
			if (this.maRisklessCrv != null)
			{
				foreach (M_RateCrvB i_child in this.maRisklessCrv)
				{
					pMsg.SetValue(4536, i_child.ToMsg());
				}
			}
			if (this.mDcntCrv != null)
			{
				pMsg.SetValue(4537, this.mDcntCrv.ToMsg());
			}
			if (this.mStarAutoPlainCancelPayoff != null)
			{
				pMsg.SetValue(4539, this.mStarAutoPlainCancelPayoff.ToMsg());
			}
			return pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(sb, "mMonDataStar", this.mMonDataStar);
			CMsgBase.DumpTag(sb, "mStarSched", this.mStarSched);
			CMsgBase.DumpTag(sb, "mMcParam", this.mMcParam);
			CMsgBase.DumpTag(sb, "mSensitivityB", this.mSensitivityB);
			// A collection prints as a bracketed block, with row[0], row[1] and so on before each
			// element's own ToString. A null collection is omitted; an empty one prints only the
			// brackets.
			if (this.maUnderSpecB != null)
			{
				sb.Append("maUnderSpecB:[\n");;
				for (int i_idx = 0; i_idx < this.maUnderSpecB.Count; i_idx++)
				{
					sb.Append(string.Format("row[{0}] ", i_idx) + this.maUnderSpecB[i_idx].ToString());
				}
				sb.Append("]\n");;
			}
			if (this.maUnderData != null)
			{
				sb.Append("maUnderData:[\n");;
				for (int i_idx = 0; i_idx < this.maUnderData.Count; i_idx++)
				{
					sb.Append(string.Format("row[{0}] ", i_idx) + this.maUnderData[i_idx].ToString());
				}
				sb.Append("]\n");;
			}
			CMsgBase.DumpTag(sb, "mInstInfo", this.mInstInfo);
			if (this.maRisklessCrv != null)
			{
				sb.Append("maRisklessCrv:[\n");;
				for (int i_idx = 0; i_idx < this.maRisklessCrv.Count; i_idx++)
				{
					sb.Append(string.Format("row[{0}] ", i_idx) + this.maRisklessCrv[i_idx].ToString());
				}
				sb.Append("]\n");;
			}
			CMsgBase.DumpTag(sb, "mDcntCrv", this.mDcntCrv);
			CMsgBase.DumpTag(sb, "mStarAutoPlainCancelPayoff", this.mStarAutoPlainCancelPayoff);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
