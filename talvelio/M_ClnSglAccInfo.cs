/*
 * Converts message 4619 to and from a set of nullable scalars and strings, one nested part and two
 * repeating lists. Load reads the scalars by tag, rebuilds each list from its array tag and builds
 * the nested part. ToMsg writes everything back under the same tags and in the same order as Load.
 * ToString prints the scalars through DumpTag and the lists row by row.
 */
using System;
using talvelio;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	/// M_ClnSglAccInfo
	public class M_ClnSglAccInfo:CMsgBase
	{
		public Nullable<double> dFixedRate;
		public Nullable<int> iFixedPeriodNo;
		public string sDayCntConv;
		/// <summary>
		/// Held as a string even though Load fills it with GetDateVal.
		/// </summary>
		public string nEndDate;
		public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
		public M_IrSingleAccrFixedCpn mIrSingleAccrFixedCpn;
		public ObservableCollection<M_IrSingleAccrFixedMon> maIrSingleAccrFixedMon;
		public string sPayTmPtC;
		public M_ClnSglAccInfo()
			: base()
		{
			m_iMsgNum = 4619;
			m_sMsgName = "M_ClnSglAccInfo" ;
		}
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> msg = null;
			sDayCntConv = p_pMsg.GetStrVal(200);
			nEndDate = p_pMsg.GetDateVal(205);
			dFixedRate = p_pMsg.GetDblVal(239);
			iFixedPeriodNo = p_pMsg.GetIntVal(4607);
			msg = p_pMsg.GetMsgArr(4631);
			// When tag 4631 is absent the list keeps its previous contents rather than being
			// emptied. A present but empty array clears it.
			if (msg != null)
			{
				// An existing collection is reused and cleared rather than replaced. Anything
				// bound to it keeps the same instance and sees a reset followed by one add per
				// row.
				if (maIrCpnSchedule == null)
				{
					maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
				}
				maIrCpnSchedule.Clear();
				foreach (var _msg in msg)
				{
					M_IrCpnSchedule obj = new M_IrCpnSchedule();
					obj.Load(_msg);
					maIrCpnSchedule.Add(obj);
				}
			}
			mIrSingleAccrFixedCpn = new M_IrSingleAccrFixedCpn();
			mIrSingleAccrFixedCpn.Load(p_pMsg.GetMsgVal(4686));
			msg = p_pMsg.GetMsgArr(4687);
			if (msg != null)
			{
				if (maIrSingleAccrFixedMon == null)
				{
					maIrSingleAccrFixedMon = new ObservableCollection<M_IrSingleAccrFixedMon>();
				}
				maIrSingleAccrFixedMon.Clear();
				foreach (var _msg in msg)
				{
					M_IrSingleAccrFixedMon obj = new M_IrSingleAccrFixedMon();
					obj.Load(_msg);
					maIrSingleAccrFixedMon.Add(obj);
				}
			}
			sPayTmPtC = p_pMsg.GetStrVal(4709);
		}
		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			// Scalars are written unconditionally, null included, unlike nested parts and lists,
			// which are skipped when null.
			cmsg.SetValue(200, this.sDayCntConv);
			cmsg.SetValue(205, this.nEndDate);
			cmsg.SetValue(239, this.dFixedRate);
			cmsg.SetValue(4607, this.iFixedPeriodNo);
			if (maIrCpnSchedule != null)
			{
				// Each row is set under the same tag 4631, in list order. Load reads that tag back
				// with GetMsgArr, so the round trip relies on SetValue keeping every repeated
				// value.
				foreach (M_IrCpnSchedule msg in maIrCpnSchedule)
				{
					cmsg.SetValue(4631, msg.ToMsg());
				}
			}
			if (this.mIrSingleAccrFixedCpn != null)
			{
				cmsg.SetValue(4686, this.mIrSingleAccrFixedCpn.ToMsg());
			}
			if (maIrSingleAccrFixedMon != null)
			{
				foreach (M_IrSingleAccrFixedMon msg in maIrSingleAccrFixedMon)
				{
					cmsg.SetValue(4687, msg.ToMsg());
				}
			}
			cmsg.SetValue(4709, this.sPayTmPtC);
			return cmsg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "sDayCntConv" , sDayCntConv);
			DumpTag(sb, "nEndDate" , nEndDate);
			DumpTag(sb, "dFixedRate" , dFixedRate);
			DumpTag(sb, "iFixedPeriodNo" , iFixedPeriodNo);
			if (maIrCpnSchedule != null) {
				// A null list is left out of the dump, while an empty one prints its name and an
				// empty bracket pair. With two rows the output is the name line, then "row[0] "
				// and "row[1] " each followed by that row's own ToString, then the closing
				// bracket.
				sb.Append("maIrCpnSchedule:[" + "\n");
				for(int i = 0; i < maIrCpnSchedule.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
				}
				sb.Append("]" + "\n");
			}
			DumpTag(sb, "mIrSingleAccrFixedCpn" , mIrSingleAccrFixedCpn);
			if (maIrSingleAccrFixedMon != null) {
				sb.Append("maIrSingleAccrFixedMon:[" + "\n");
				for(int i = 0; i < maIrSingleAccrFixedMon.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ", i) + maIrSingleAccrFixedMon[i].ToString());
				}
				sb.Append("]" + "\n");
			}
			DumpTag(sb, "sPayTmPtC" , sPayTmPtC);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}// namespace talvelio
