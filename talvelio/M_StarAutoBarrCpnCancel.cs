/*
 * Converts a CMsg numbered 3517 to and from seven nested single values and three lists; the payoff
 * part is an M_StarAutoBarrCpnCancelPayoff under tag 4552. Load reads each tag into a fresh child
 * object and calls that child's Load. ToMsg asks each non-null child for its own CMsg and stores
 * it under the same tag, and ToString builds a text dump through the CMsgBase helpers. All three
 * methods visit the fields in the same order. Apart from the payoff type, the payoff tag and the
 * message number, the tags match those in M_StarAutoDblBarrCpn and M_StarAutoPlainCancel.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	public class M_StarAutoBarrCpnCancel : CMsgBase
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
		public M_StarAutoBarrCpnCancelPayoff mStarAutoBarrCpnCancelPayoff;
		/// <summary>
		/// The number and name set here are passed to CheckMsgNum in Load, to the CMsg constructor
		/// in ToMsg and to DumpBegin in ToString.
		/// </summary>
		public M_StarAutoBarrCpnCancel()
		{
			this.m_iMsgNum = 3517;
			this.m_sMsgName = "M_StarAutoBarrCpnCancel";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			// One local holds the array for tags 4533, 4534 and 4536 in turn. It is reassigned
			// before each null check, so an earlier result never leaks into a later list.
			ObservableCollection<CMsg> aMsg = null;
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			// Each single child is replaced by a new instance before its Load. The previous object
			// is dropped even when its tag is absent from the message.
			this.mMonDataStar = new M_MonDataStar();
			this.mMonDataStar.Load(p_pMsg.GetMsgVal(4442));
			this.mStarSched = new M_StarSched();
			this.mStarSched.Load(p_pMsg.GetMsgVal(4446));
			this.mMcParam = new M_McParam();
			this.mMcParam.Load(p_pMsg.GetMsgVal(4529));
			this.mSensitivityB = new M_SensitivityB();
			this.mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			aMsg = p_pMsg.GetMsgArr(4533);
			// A missing array leaves the current list untouched, together with any rows from an
			// earlier Load. A present array clears and refills the same collection, so an empty
			// array yields an empty list rather than null.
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
			this.mStarAutoBarrCpnCancelPayoff = new M_StarAutoBarrCpnCancelPayoff();
			this.mStarAutoBarrCpnCancelPayoff.Load(p_pMsg.GetMsgVal(4552));
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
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
			// Every element goes under tag 4533 with one SetValue call each, in list order. A null
			// or empty list makes no call for that tag.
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
			if (this.mStarAutoBarrCpnCancelPayoff != null)
			{
				pMsg.SetValue(4552, this.mStarAutoBarrCpnCancelPayoff.ToMsg());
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
			// A list prints as its name with an opening bracket, then one line per element
			// prefixed with row[0], row[1] and so on, then a closing bracket. A null list prints
			// nothing; an empty one prints only the brackets.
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
			CMsgBase.DumpTag(sb, "mStarAutoBarrCpnCancelPayoff", this.mStarAutoBarrCpnCancelPayoff);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
