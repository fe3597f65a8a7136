/*
 * Maps hybrid note message 4700 to two strings, an instrument part, a coupon schedule list, a
 * second list of rows and a payoff part. Load reads the strings and rebuilds the instrument and
 * payoff parts every time. It rebuilds each list only when its array tag is present, reusing the
 * existing collection. ToMsg writes the strings unconditionally, nested parts when not null, and
 * each list row by row under one tag. ToString follows the same order.
 */
using System;
using talvelio;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	/// Hybrid Note with Single Index Ranged Accrual M_HbNoteSglIdxRngAccr
	public class M_HbNoteSglIdxRngAccr:CMsgBase
	{
		public string sCpnFreq;
		public string sPayTmPt;
		public M_InstInfo mInstInfo;
		public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
		/// <summary>
		/// Rows are typed M_HbDualIdxRngAccrMon while the field name says single index. Load and
		/// ToMsg both use that type for tag 5438.
		/// </summary>
		public ObservableCollection<M_HbDualIdxRngAccrMon> maHbSglIdxRngAccrMon;
		public M_HbSglIdxRngAccrPayoff mHbSglIdxRngAccrPayoff;
		public M_HbNoteSglIdxRngAccr()
			: base()
		{
			m_iMsgNum = 4700;
			m_sMsgName = "M_HbNoteSglIdxRngAccr" ;
		}
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null)
			{
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> msg = null;
			sCpnFreq = p_pMsg.GetStrVal(190);
			sPayTmPt = p_pMsg.GetStrVal(378);
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			msg = p_pMsg.GetMsgArr(4631);
			if (msg != null)
			{
				// The list is created only when missing.
				if (maIrCpnSchedule == null)
				{
					maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
				}
				// Clearing before adding makes the list mirror the incoming array. An array of
				// three rows leaves exactly three rows, whatever was there before.
				maIrCpnSchedule.Clear();
				foreach (var _msg in msg)
				{
					M_IrCpnSchedule obj = new M_IrCpnSchedule();
					obj.Load(_msg);
					maIrCpnSchedule.Add(obj);
				}
			}
			msg = p_pMsg.GetMsgArr(5438);
			if (msg != null)
			{
				if (maHbSglIdxRngAccrMon == null)
				{
					maHbSglIdxRngAccrMon = new ObservableCollection<M_HbDualIdxRngAccrMon>();
				}
				maHbSglIdxRngAccrMon.Clear();
				foreach (var _msg in msg)
				{
					M_HbDualIdxRngAccrMon obj = new M_HbDualIdxRngAccrMon();
					obj.Load(_msg);
					maHbSglIdxRngAccrMon.Add(obj);
				}
			}
			// The payoff part is loaded last, but unlike the lists it is rebuilt on every call.
			mHbSglIdxRngAccrPayoff = new M_HbSglIdxRngAccrPayoff();
			mHbSglIdxRngAccrPayoff.Load(p_pMsg.GetMsgVal(5440));
		}
		public override CMsg ToMsg()
		{
			CMsg cmsg = new CMsg(m_iMsgNum);
			// Both strings are passed to SetValue even when null, so these two tags are set on
			// every call.
			cmsg.SetValue(190, this.sCpnFreq);
			cmsg.SetValue(378, this.sPayTmPt);
			if (this.mInstInfo != null)
			{
				cmsg.SetValue(4535, this.mInstInfo.ToMsg());
			}
			if (maIrCpnSchedule != null)
			{
				foreach (M_IrCpnSchedule msg in maIrCpnSchedule)
				{
					cmsg.SetValue(4631, msg.ToMsg());
				}
			}
			if (maHbSglIdxRngAccrMon != null)
			{
				foreach (M_HbDualIdxRngAccrMon msg in maHbSglIdxRngAccrMon)
				{
					cmsg.SetValue(5438, msg.ToMsg());
				}
			}
			if (this.mHbSglIdxRngAccrPayoff != null)
			{
				cmsg.SetValue(5440, this.mHbSglIdxRngAccrPayoff.ToMsg());
			}
			return cmsg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(sb, "sCpnFreq" , sCpnFreq);
			DumpTag(sb, "sPayTmPt" , sPayTmPt);
			DumpTag(sb, "mInstInfo" , mInstInfo);
			if (maIrCpnSchedule != null) {
				sb.Append("maIrCpnSchedule:[" + "\n");
				for(int i = 0; i < maIrCpnSchedule.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
				}
				sb.Append("]" + "\n");
			}
			if (maHbSglIdxRngAccrMon != null) {
				sb.Append("maHbSglIdxRngAccrMon:[" + "\n");
				for(int i = 0; i < maHbSglIdxRngAccrMon.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ", i) + maHbSglIdxRngAccrMon[i].ToString());
				}
				sb.Append("]" + "\n");
			}
			DumpTag(sb, "mHbSglIdxRngAccrPayoff" , mHbSglIdxRngAccrPayoff);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}// namespace talvelio
