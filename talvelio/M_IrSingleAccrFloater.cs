using System;
using System.Collections.ObjectModel;

namespace talvelio
{
	/// <summary>
	/// Interest Rate Single Accrual(Floater)
	/// </summary>
	public class M_IrSingleAccrFloater : CMsgBase
	{
		/// <summary>
		/// Coupon Day Count Convention.
		/// USER INPUT
		/// </summary>
		public string sDayCntConv;
		/// <summary>
		/// Receiver Fixed Coupon Rate (%).
		/// USER INPUT
		/// </summary>
		public Double? dFixedRate;
		/// <summary>
		/// Pay/Receiver
		/// USER INPUT
		/// </summary>
		public string sPayRcvSect;
		/// <summary>
		/// Number of Fixed Period
		/// USER INPUT
		/// </summary>
		public int? iFixedPeriodNo;
		public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
		public M_IrSingleAccrFloaterCpn mIrSingleAccrFloaterCpn;
		public ObservableCollection<M_IrSingleAccrFloaterMon> maIrSingleAccrFloaterMon;
		/// <summary>
		/// Payment Timing (Custom)
		/// </summary>
		public string sPayTmPtC;
		/// <summary>
		/// CONSTRUCTOR.
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		public M_IrSingleAccrFloater()
		{
			m_iMsgNum = 3670;
			m_sMsgName = "M_IrSingleAccrFloater";
		}
		/// <summary>
		/// Load from a CMsg
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		/// <param name="p_pMsg">Source CMsg</param>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}
			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> aMsgArr = null;
			this.sDayCntConv = p_pMsg.GetStrVal(200);
			this.dFixedRate = p_pMsg.GetDblVal(239);
			this.sPayRcvSect = p_pMsg.GetStrVal(772);
			this.iFixedPeriodNo = p_pMsg.GetIntVal(4607);
			aMsgArr = p_pMsg.GetMsgArr(4631);
			if (aMsgArr != null)
			{
				if (this.maIrCpnSchedule == null)
				{
					this.maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
				}
				this.maIrCpnSchedule.Clear();
				foreach (CMsg msg in aMsgArr)
				{
					M_IrCpnSchedule objLoad = new M_IrCpnSchedule();
					objLoad.Load(msg);
					this.maIrCpnSchedule.Add(objLoad);
				}
			}
			this.mIrSingleAccrFloaterCpn = new M_IrSingleAccrFloaterCpn();
			this.mIrSingleAccrFloaterCpn.Load(p_pMsg.GetMsgVal(4689));
			aMsgArr = p_pMsg.GetMsgArr(4690);
			if (aMsgArr != null)
			{
				if (this.maIrSingleAccrFloaterMon == null)
				{
					this.maIrSingleAccrFloaterMon = new ObservableCollection<M_IrSingleAccrFloaterMon>();
				}
				this.maIrSingleAccrFloaterMon.Clear();
				foreach (CMsg msg in aMsgArr)
				{
					M_IrSingleAccrFloaterMon objLoad = new M_IrSingleAccrFloaterMon();
					objLoad.Load(msg);
					this.maIrSingleAccrFloaterMon.Add(objLoad);
				}
			}
			this.sPayTmPtC = p_pMsg.GetStrVal(4709);
		}
		/// <summary>
		/// Convert to a CMsg
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		/// <returns>CMsg</returns>
		public override CMsg ToMsg()
		{
			CMsg baseMsg = new CMsg(this.m_iMsgNum);
			baseMsg.SetValue(200, this.sDayCntConv);
			baseMsg.SetValue(239, this.dFixedRate);
			baseMsg.SetValue(772, this.sPayRcvSect);
			baseMsg.SetValue(4607, this.iFixedPeriodNo);
			if (this.maIrCpnSchedule != null)
			{
				foreach (M_IrCpnSchedule maLoop in this.maIrCpnSchedule)
				{
					baseMsg.SetValue(4631, maLoop.ToMsg());
				}
			}
			if (this.mIrSingleAccrFloaterCpn != null)
			{
				baseMsg.SetValue(4689, this.mIrSingleAccrFloaterCpn.ToMsg());
			}
			if (this.maIrSingleAccrFloaterMon != null)
			{
				foreach (M_IrSingleAccrFloaterMon maLoop in this.maIrSingleAccrFloaterMon)
				{
					baseMsg.SetValue(4690, maLoop.ToMsg());
				}
			}
			baseMsg.SetValue(4709, this.sPayTmPtC);
			return baseMsg;
		}
		/// <summary>
		/// Dump the content to string. Debug purpose.
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		/// <returns>String of all members of the object</returns>
		public override string ToString()
		{
			System.Text.StringBuilder strB = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			CMsgBase.DumpTag(strB, "sDayCntConv", this.sDayCntConv);
			CMsgBase.DumpTag(strB, "dFixedRate", this.dFixedRate);
			CMsgBase.DumpTag(strB, "sPayRcvSect", this.sPayRcvSect);
			CMsgBase.DumpTag(strB, "iFixedPeriodNo", this.iFixedPeriodNo);
			if (this.maIrCpnSchedule != null)
			{
				strB.Append("maIrCpnSchedule:[\n");
				for (int iLoop = 0; iLoop < this.maIrCpnSchedule.Count; iLoop++)
				{
					strB.Append(String.Format("row[{0}] ", iLoop) + this.maIrCpnSchedule[iLoop].ToString());
				}
				strB.Append("]\n");
			}
			CMsgBase.DumpTag(strB, "mIrSingleAccrFloaterCpn", this.mIrSingleAccrFloaterCpn);
			if (this.maIrSingleAccrFloaterMon != null)
			{
				strB.Append("maIrSingleAccrFloaterMon:[\n");
				for (int iLoop = 0; iLoop < this.maIrSingleAccrFloaterMon.Count; iLoop++)
				{
					strB.Append(String.Format("row[{0}] ", iLoop) + this.maIrSingleAccrFloaterMon[iLoop].ToString());
				}
				strB.Append("]\n");
			}
			CMsgBase.DumpTag(strB, "sPayTmPtC", this.sPayTmPtC);
			CMsgBase.DumpEnd(strB);
			return strB.ToString();
		}
	}
}
