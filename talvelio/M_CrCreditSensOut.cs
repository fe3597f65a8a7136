/*
 * Holds credit sensitivity results for message 4493: a theta value, a pay/receive section string,
 * two yes/no flags and a list of delta rows. Load reads the scalars by tag and rebuilds the delta
 * list only when its array tag is present. ToMsg writes all scalars, nulls included, followed by
 * one entry per delta row. ToString dumps the same fields and numbers the rows from zero.
 */
using System;
using talvelio;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	/// Credit model sensitivity output M_CrCreditSensOut
	public class M_CrCreditSensOut:CMsgBase
	{
		public Nullable<double> dTheta;
		public string sPayRcvSect;
		public Nullable<bool> bSpotDeltaYN;
		public Nullable<bool> bAccumDeltaYN;
		public ObservableCollection<M_DeltaOut> maDeltaOut;
		public M_CrCreditSensOut()
			: base()
		{
			m_iMsgNum = 4493;
			m_sMsgName = "M_CrCreditSensOut" ;
		}
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> msg = null;
			dTheta = p_pMsg.GetDblVal(615);
			sPayRcvSect = p_pMsg.GetStrVal(772);
			bSpotDeltaYN = p_pMsg.GetBoolVal(2328);
			bAccumDeltaYN = p_pMsg.GetBoolVal(2393);
			// A missing tag 4594 leaves maDeltaOut unchanged, so it may be null or hold rows from
			// an earlier Load.
			msg = p_pMsg.GetMsgArr(4594);
			if (msg != null)
			{
				if (maDeltaOut == null)
				{
					maDeltaOut = new ObservableCollection<M_DeltaOut>();
				}
				maDeltaOut.Clear();
				foreach (var _msg in msg)
				{
					M_DeltaOut obj = new M_DeltaOut();
					obj.Load(_msg);
					maDeltaOut.Add(obj);
				}
			}
		}
		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			cmsg.SetValue(615, this.dTheta);
			cmsg.SetValue(772, this.sPayRcvSect);
			cmsg.SetValue(2328, this.bSpotDeltaYN);
			cmsg.SetValue(2393, this.bAccumDeltaYN);
			if (maDeltaOut != null)
			{
				// Rows go out in collection order under one repeated tag, which Load reads back as
				// an array.
				foreach (M_DeltaOut msg in maDeltaOut)
				{
					cmsg.SetValue(4594, msg.ToMsg());
				}
			}
			return cmsg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "dTheta" , dTheta);
			DumpTag(sb, "sPayRcvSect" , sPayRcvSect);
			DumpTag(sb, "bSpotDeltaYN" , bSpotDeltaYN);
			DumpTag(sb, "bAccumDeltaYN" , bAccumDeltaYN);
			if (maDeltaOut != null) {
				sb.Append("maDeltaOut:[" + "\n");
				for(int i = 0; i < maDeltaOut.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ", i) + maDeltaOut[i].ToString());
				}
				sb.Append("]" + "\n");
			}
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}// namespace talvelio
