/*
 * Maps the interest-rate floater message 3660 between a CMsg and public fields. The fields are
 * scalar rate, day-count, period and pay/receive values, two child lists, one nested
 * M_IrFloaterCpn and a pay time string. The coupon schedule list uses tag 4631, the floater Mon
 * list uses tag 4654, and the nested object uses tag 4653. Load reads them, ToMsg writes the same
 * tags in the same order into a new CMsg, and ToString dumps them for error messages. A tag added
 * to one of the three methods needs matching entries in the other two.
 */
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 金利フローター
	/// </summary>
	public class M_IrFloater : CMsgBase
	{

		public System.Nullable<double> dFixedRate;					// 固定利率
		public string sDayCntConv;									// デイカウント方式
		public System.Nullable<int> iFixedPeriodNo;					// 固定期間No
		public string sPayRcvSect;									// 支払受取区分
		public System.Collections.ObjectModel.ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;	// 金利クーポンスケジュール
		/// <summary>
		/// Replaced by a new instance on every Load of a non-null message, so unlike the lists it
		/// is never reused.
		/// </summary>
		public M_IrFloaterCpn mIrFloaterCpn;						// 金利フローター
		public System.Collections.ObjectModel.ObservableCollection<M_IrFloaterMon> maIrFloaterMon;	// 金利フローターMon
		public string sPayTmPtC;									// 支払時点


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public M_IrFloater()
		{
			m_iMsgNum = 3660;
			m_sMsgName = "M_IrFloater";
		}

		/// <summary>
		/// メッセージのロード
		/// </summary>
		/// <param name="p_pMsg">FDKメッセージオブジェクト</param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns before the number check, leaving every field as it was.
			if (p_pMsg == null)
			{
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			System.Collections.ObjectModel.ObservableCollection<CMsg> pMsgArr = null;
			this.sDayCntConv = p_pMsg.GetStrVal(200);
			this.dFixedRate = p_pMsg.GetDblVal(239);
			this.sPayRcvSect = p_pMsg.GetStrVal(772);
			this.iFixedPeriodNo = p_pMsg.GetIntVal(4607);
			pMsgArr = p_pMsg.GetMsgArr(4631); // 金利クーポンスケジュール
			// If tag 4631 yields no array, the block is skipped and the schedule from an earlier
			// Load, or null, remains.
			if (pMsgArr != null)
			{
				if (this.maIrCpnSchedule == null)
				{
					this.maIrCpnSchedule = new System.Collections.ObjectModel.ObservableCollection<M_IrCpnSchedule>();
				}
				this.maIrCpnSchedule.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrCpnSchedule();
					item.Load(msgChild);
					this.maIrCpnSchedule.Add(item);
				}
			}
			// Created even when tag 4653 is missing. What it then holds depends on what
			// M_IrFloaterCpn.Load does with whatever GetMsgVal returns.
			this.mIrFloaterCpn = new M_IrFloaterCpn();
			this.mIrFloaterCpn.Load(p_pMsg.GetMsgVal(4653));
			pMsgArr = p_pMsg.GetMsgArr(4654); // 金利フローターMon
			if (pMsgArr != null)
			{
				if (this.maIrFloaterMon == null)
				{
					this.maIrFloaterMon = new System.Collections.ObjectModel.ObservableCollection<M_IrFloaterMon>();
				}
				this.maIrFloaterMon.Clear();
				foreach (CMsg msgChild in pMsgArr)
				{
					var item = new M_IrFloaterMon();
					item.Load(msgChild);
					this.maIrFloaterMon.Add(item);
				}
			}
			this.sPayTmPtC = p_pMsg.GetStrVal(4709);
		}

		/// <summary>
		/// CMsg化
		/// </summary>
		/// <returns>FDKメッセージオブジェクト</returns>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);

			pMsg.SetValue(200, this.sDayCntConv);
			pMsg.SetValue(239, this.dFixedRate);
			pMsg.SetValue(772, this.sPayRcvSect);
			pMsg.SetValue(4607, this.iFixedPeriodNo);
			if (this.maIrCpnSchedule != null)
			{
				foreach (var item in this.maIrCpnSchedule)
				{
					pMsg.SetValue(4631, item.ToMsg());
				}
			}
			// Tag 4653 is written only when the nested object exists, as it does after any Load of
			// a non-null message.
			if (this.mIrFloaterCpn != null)
			{
				pMsg.SetValue(4653, this.mIrFloaterCpn.ToMsg());
			}
			if (this.maIrFloaterMon != null)
			{
				foreach (var item in this.maIrFloaterMon)
				{
					pMsg.SetValue(4654, item.ToMsg());
				}
			}
			pMsg.SetValue(4709, this.sPayTmPtC);
			return pMsg;
		}
		/// <summary>
		/// エラーメッセージ用
		/// </summary>
		/// <returns>文字列</returns>
		public override string ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

			CMsgBase.DumpTag(sb, "sDayCntConv", this.sDayCntConv);
			CMsgBase.DumpTag(sb, "dFixedRate", this.dFixedRate);
			CMsgBase.DumpTag(sb, "sPayRcvSect", this.sPayRcvSect);
			CMsgBase.DumpTag(sb, "iFixedPeriodNo", this.iFixedPeriodNo);
			if (this.maIrCpnSchedule != null)
			{
				sb.Append("maIrCpnSchedule:[\n");
				for (int i = 0; i < this.maIrCpnSchedule.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrCpnSchedule[i]).ToString());
				}
				sb.Append("]\n");
			}
			// The nested object goes through DumpTag as a whole, not with the row-by-row layout
			// used for the two lists.
			CMsgBase.DumpTag(sb, "mIrFloaterCpn", this.mIrFloaterCpn);
			if (this.maIrFloaterMon != null)
			{
				sb.Append("maIrFloaterMon:[\n");
				for (int i = 0; i < this.maIrFloaterMon.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + ((CMsgBase)this.maIrFloaterMon[i]).ToString());
				}
				sb.Append("]\n");
			}
			CMsgBase.DumpTag(sb, "sPayTmPtC", this.sPayTmPtC);
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
