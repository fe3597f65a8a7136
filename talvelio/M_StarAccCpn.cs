/*
 * Gathers the full input set of message 4412 and converts it to and from CMsg: simulation and
 * sensitivity parameters, underlying specs and data, instrument info, riskless and discount
 * curves, coupon schedule, accrued-coupon payoff list and monitoring data. In Load, single
 * children are always rebuilt from their tags, while the four lists are rebuilt only when their
 * repeated tag is present. ToMsg writes every non-null part in the same order Load reads them, and
 * ToString dumps them in that order too.
 */
using System;
using talvelio;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{

	//Delta-Normal Pricing for Snowball/TARNs with Accrued Coupon Structure [4412/0x113c]
	public class M_StarAccCpn : CMsgBase
	{
		//Monte Carlo Simulation Parameter Struct
		public M_McParam mMcParam = null;
		//Sensitivity Parameter for Black Delta Gamma Method Struct
		public M_SensitivityB mSensitivityB = null;
		//Underlying Asset Specification Struct Array
		public ObservableCollection<M_UnderSpecB> maUnderSpecB = null;
		//Underlying Asset Data Struct
		public ObservableCollection<M_UnderData> maUnderData = null;
		//Note's Instrument's Instrument Infomation Struct.
		public M_InstInfo mInstInfo = null;
		//Riskless Rate's Term Structure Struct Array
		public ObservableCollection<M_RateCrvB> maRisklessCrv = null;
		//Discounting Rate's Term Structure Struct
		public M_RateCrvB mDcntCrv = null;
		//Coupon Schedule Struct
		public M_CpnSched mCpnSched = null;
		//Conditional Accrued Coupon Payoff Function Parameter Struct Array
		public ObservableCollection<M_AccCpnPff> maAccCpnPff = null;
		//Monitoring Data created by for Callable Early Termination Condition Struct
		public M_MonDataCpn mMonDataCpn = null;

		public M_StarAccCpn()
		{
			this.m_iMsgNum = 4412;
			this.m_sMsgName = "M_StarAccCpn";

		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;

			CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());


			// Load rebuilds single children unconditionally. After a Load, mMcParam,
			// mSensitivityB, mInstInfo, mDcntCrv, mCpnSched and mMonDataCpn each hold a new
			// object, even if their tag was missing.
			mMcParam = new M_McParam();
			mMcParam.Load(p_pMsg.GetMsgVal(4529));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			ObservableCollection<CMsg> maUnderSpecB_cms = null;
			maUnderSpecB_cms = p_pMsg.GetMsgArr(4533);
			// A present array clears the list first, so entries from an earlier Load never mix
			// with new ones. For example, three old entries plus a message carrying two give a
			// list of two.
			if(maUnderSpecB_cms != null)
			{
				// Collections are created only when the array is present.
				if(maUnderSpecB == null)
					maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				M_UnderSpecB maUnderSpecB_o;
				foreach(CMsg maUnderSpecB_cm in maUnderSpecB_cms)
				{
					maUnderSpecB_o = new M_UnderSpecB();
					maUnderSpecB_o.Load(maUnderSpecB_cm);
					maUnderSpecB.Add(maUnderSpecB_o);
				}
			}
			ObservableCollection<CMsg> maUnderData_cms = null;
			// Underlying data is read as its own list under tag 4534; nothing here checks that its
			// count or order lines up with maUnderSpecB.
			maUnderData_cms = p_pMsg.GetMsgArr(4534);
			if(maUnderData_cms != null)
			{
				if(maUnderData == null)
					maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				M_UnderData maUnderData_o;
				foreach(CMsg maUnderData_cm in maUnderData_cms)
				{
					maUnderData_o = new M_UnderData();
					maUnderData_o.Load(maUnderData_cm);
					maUnderData.Add(maUnderData_o);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			ObservableCollection<CMsg> maRisklessCrv_cms = null;
			// Several riskless curves may arrive under tag 4536, while the discounting curve at
			// tag 4537 is a single M_RateCrvB of the same type.
			maRisklessCrv_cms = p_pMsg.GetMsgArr(4536);
			if(maRisklessCrv_cms != null)
			{
				if(maRisklessCrv == null)
					maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				M_RateCrvB maRisklessCrv_o;
				foreach(CMsg maRisklessCrv_cm in maRisklessCrv_cms)
				{
					maRisklessCrv_o = new M_RateCrvB();
					maRisklessCrv_o.Load(maRisklessCrv_cm);
					maRisklessCrv.Add(maRisklessCrv_o);
				}
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mCpnSched = new M_CpnSched();
			mCpnSched.Load(p_pMsg.GetMsgVal(5027));
			ObservableCollection<CMsg> maAccCpnPff_cms = null;
			// The payoff list under tag 5031 follows the same clear-and-refill rule, and a missing
			// tag keeps the previous list.
			maAccCpnPff_cms = p_pMsg.GetMsgArr(5031);
			if(maAccCpnPff_cms != null)
			{
				if(maAccCpnPff == null)
					maAccCpnPff = new ObservableCollection<M_AccCpnPff>();
				maAccCpnPff.Clear();
				M_AccCpnPff maAccCpnPff_o;
				foreach(CMsg maAccCpnPff_cm in maAccCpnPff_cms)
				{
					maAccCpnPff_o = new M_AccCpnPff();
					maAccCpnPff_o.Load(maAccCpnPff_cm);
					maAccCpnPff.Add(maAccCpnPff_o);
				}
			}
			mMonDataCpn = new M_MonDataCpn();
			mMonDataCpn.Load(p_pMsg.GetMsgVal(5039));
		}

		public override CMsg ToMsg()
		{
			CMsg p_oMsg = new CMsg(this.m_iMsgNum);

			// Null parts are skipped rather than written, so an object that was constructed but
			// never loaded yields a message built from the number 4412 alone.
			if(mMcParam != null)
				p_oMsg.SetValue(4529, this.mMcParam.ToMsg());
			if(mSensitivityB != null)
				p_oMsg.SetValue(4532, this.mSensitivityB.ToMsg());
			// List entries are written with one SetValue call each under the list's tag, in
			// collection order; an empty list writes nothing.
			if(maUnderSpecB != null)
			{
				foreach(M_UnderSpecB maUnderSpecB_iter in maUnderSpecB)
				{
					p_oMsg.SetValue(4533, maUnderSpecB_iter.ToMsg());
				}
			}
			if(maUnderData != null)
			{
				foreach(M_UnderData maUnderData_iter in maUnderData)
				{
					p_oMsg.SetValue(4534, maUnderData_iter.ToMsg());
				}
			}
			if(mInstInfo != null)
				p_oMsg.SetValue(4535, this.mInstInfo.ToMsg());
			if(maRisklessCrv != null)
			{
				foreach(M_RateCrvB maRisklessCrv_iter in maRisklessCrv)
				{
					p_oMsg.SetValue(4536, maRisklessCrv_iter.ToMsg());
				}
			}
			if(mDcntCrv != null)
				p_oMsg.SetValue(4537, this.mDcntCrv.ToMsg());
			if(mCpnSched != null)
				p_oMsg.SetValue(5027, this.mCpnSched.ToMsg());
			if(maAccCpnPff != null)
			{
				foreach(M_AccCpnPff maAccCpnPff_iter in maAccCpnPff)
				{
					p_oMsg.SetValue(5031, maAccCpnPff_iter.ToMsg());
				}
			}
			if(mMonDataCpn != null)
				p_oMsg.SetValue(5039, this.mMonDataCpn.ToMsg());

			return p_oMsg;
		}

		public override string ToString()
		{
			StringBuilder p_sbDump = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(p_sbDump, "mMcParam", this.mMcParam);
			DumpTag(p_sbDump, "mSensitivityB", this.mSensitivityB);
			// Lists are dumped inline with a row index before each entry; for example, two specs
			// print "row[0] " and "row[1] " ahead of their own dumps. Null lists are left out.
			if(this.maUnderSpecB != null)
			{
				p_sbDump.Append("maUnderSpecB:[\n");
				for(int row = 0; row < this.maUnderSpecB.Count; ++row)
				{
					p_sbDump.Append(string.Format("row[{0}] ", row) + this.maUnderSpecB[row].ToString());
				}
				p_sbDump.Append("]\n");
			}
			if(this.maUnderData != null)
			{
				p_sbDump.Append("maUnderData:[\n");
				for(int row = 0; row < this.maUnderData.Count; ++row)
				{
					p_sbDump.Append(string.Format("row[{0}] ", row) + this.maUnderData[row].ToString());
				}
				p_sbDump.Append("]\n");
			}
			DumpTag(p_sbDump, "mInstInfo", this.mInstInfo);
			if(this.maRisklessCrv != null)
			{
				p_sbDump.Append("maRisklessCrv:[\n");
				for(int row = 0; row < this.maRisklessCrv.Count; ++row)
				{
					p_sbDump.Append(string.Format("row[{0}] ", row) + this.maRisklessCrv[row].ToString());
				}
				p_sbDump.Append("]\n");
			}
			DumpTag(p_sbDump, "mDcntCrv", this.mDcntCrv);
			DumpTag(p_sbDump, "mCpnSched", this.mCpnSched);
			if(this.maAccCpnPff != null)
			{
				p_sbDump.Append("maAccCpnPff:[\n");
				for(int row = 0; row < this.maAccCpnPff.Count; ++row)
				{
					p_sbDump.Append(string.Format("row[{0}] ", row) + this.maAccCpnPff[row].ToString());
				}
				p_sbDump.Append("]\n");
			}
			DumpTag(p_sbDump, "mMonDataCpn", this.mMonDataCpn);

			DumpEnd(p_sbDump);

			return p_sbDump.ToString();
		}
	}
}
