/*
 * Pairs a list of coupon payoff records with one stop-loss record in message 4408. Load refills
 * the list from repeated tag 5028 only when that tag is present, and always builds a new stop-loss
 * record from tag 5038. ToMsg writes the list entries and then the record, and ToString dumps them
 * in the same order.
 */
using System;
using talvelio;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{

	//Accrued Coupon Payoff Definition for Snowball/TARNs and Standard Stop Loss Function Structure [4408/0x1138]
	public class M_StarCpnStopLossPff : CMsgBase
	{
		//Coupon Payoff Function Specification Struct Array
		public ObservableCollection<M_CpnPff> maCpnPff = null;
		//Snowball's Accrued Coupon or TARNs Stop Loss Function Parameter Struct
		public M_StopLoss mStopLoss = null;

		public M_StarCpnStopLossPff()
		{
			this.m_iMsgNum = 4408;
			this.m_sMsgName = "M_StarCpnStopLossPff";

		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;

			CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());


			ObservableCollection<CMsg> maCpnPff_cms = null;
			maCpnPff_cms = p_pMsg.GetMsgArr(5028);
			// Without tag 5028, the list keeps whatever an earlier Load put there, or stays null
			// on a fresh object.
			if(maCpnPff_cms != null)
			{
				if(maCpnPff == null)
					maCpnPff = new ObservableCollection<M_CpnPff>();
				maCpnPff.Clear();
				M_CpnPff maCpnPff_o;
				foreach(CMsg maCpnPff_cm in maCpnPff_cms)
				{
					maCpnPff_o = new M_CpnPff();
					maCpnPff_o.Load(maCpnPff_cm);
					maCpnPff.Add(maCpnPff_o);
				}
			}
			mStopLoss = new M_StopLoss();
			mStopLoss.Load(p_pMsg.GetMsgVal(5038));
		}

		public override CMsg ToMsg()
		{
			CMsg p_oMsg = new CMsg(this.m_iMsgNum);

			if(maCpnPff != null)
			{
				// Each payoff record is written as its own SetValue call under tag 5028, keeping
				// list order.
				foreach(M_CpnPff maCpnPff_iter in maCpnPff)
				{
					p_oMsg.SetValue(5028, maCpnPff_iter.ToMsg());
				}
			}
			if(mStopLoss != null)
				p_oMsg.SetValue(5038, this.mStopLoss.ToMsg());

			return p_oMsg;
		}

		public override string ToString()
		{
			StringBuilder p_sbDump = DumpBegin(m_iMsgNum, m_sMsgName);

			if(this.maCpnPff != null)
			{
				p_sbDump.Append("maCpnPff:[\n");
				for(int row = 0; row < this.maCpnPff.Count; ++row)
				{
					p_sbDump.Append(string.Format("row[{0}] ", row) + this.maCpnPff[row].ToString());
				}
				p_sbDump.Append("]\n");
			}
			DumpTag(p_sbDump, "mStopLoss", this.mStopLoss);

			DumpEnd(p_sbDump);

			return p_sbDump.ToString();
		}
	}
}
