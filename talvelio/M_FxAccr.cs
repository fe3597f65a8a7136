using System;
using System.Collections.ObjectModel;

namespace talvelio
{
	/// <summary>
	/// FX Accrual
	/// </summary>
	public class M_FxAccr : CMsgBase
	{
		public M_OptAccr mOptAccr;
		public M_MonAccr mMonAccr;
		public M_SensitivityB mSensitivityB;
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		public ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_OptSched mOptSched;
		/// <summary>
		/// CONSTRUCTOR.
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		public M_FxAccr()
		{
			m_iMsgNum = 3584;
			m_sMsgName = "M_FxAccr";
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
			this.mOptAccr = new M_OptAccr();
			this.mOptAccr.Load(p_pMsg.GetMsgVal(4501));
			this.mMonAccr = new M_MonAccr();
			this.mMonAccr.Load(p_pMsg.GetMsgVal(4510));
			this.mSensitivityB = new M_SensitivityB();
			this.mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			aMsgArr = p_pMsg.GetMsgArr(4533);
			if (aMsgArr != null)
			{
				if (this.maUnderSpecB == null)
				{
					this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				}
				this.maUnderSpecB.Clear();
				foreach (CMsg msg in aMsgArr)
				{
					M_UnderSpecB objLoad = new M_UnderSpecB();
					objLoad.Load(msg);
					this.maUnderSpecB.Add(objLoad);
				}
			}
			aMsgArr = p_pMsg.GetMsgArr(4534);
			if (aMsgArr != null)
			{
				if (this.maUnderData == null)
				{
					this.maUnderData = new ObservableCollection<M_UnderData>();
				}
				this.maUnderData.Clear();
				foreach (CMsg msg in aMsgArr)
				{
					M_UnderData objLoad = new M_UnderData();
					objLoad.Load(msg);
					this.maUnderData.Add(objLoad);
				}
			}
			this.mInstInfo = new M_InstInfo();
			this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			aMsgArr = p_pMsg.GetMsgArr(4536);
			if (aMsgArr != null)
			{
				if (this.maRisklessCrv == null)
				{
					this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				}
				this.maRisklessCrv.Clear();
				foreach (CMsg msg in aMsgArr)
				{
					M_RateCrvB objLoad = new M_RateCrvB();
					objLoad.Load(msg);
					this.maRisklessCrv.Add(objLoad);
				}
			}
			this.mDcntCrv = new M_RateCrvB();
			this.mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			this.mOptSched = new M_OptSched();
			this.mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}
		/// <summary>
		/// Convert to a CMsg
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		/// <returns>CMsg</returns>
		public override CMsg ToMsg()
		{
			CMsg baseMsg = new CMsg(this.m_iMsgNum);
			if (this.mOptAccr != null)
			{
				baseMsg.SetValue(4501, this.mOptAccr.ToMsg());
			}
			if (this.mMonAccr != null)
			{
				baseMsg.SetValue(4510, this.mMonAccr.ToMsg());
			}
			if (this.mSensitivityB != null)
			{
				baseMsg.SetValue(4532, this.mSensitivityB.ToMsg());
			}
			if (this.maUnderSpecB != null)
			{
				foreach (M_UnderSpecB maLoop in this.maUnderSpecB)
				{
					baseMsg.SetValue(4533, maLoop.ToMsg());
				}
			}
			if (this.maUnderData != null)
			{
				foreach (M_UnderData maLoop in this.maUnderData)
				{
					baseMsg.SetValue(4534, maLoop.ToMsg());
				}
			}
			if (this.mInstInfo != null)
			{
				baseMsg.SetValue(4535, this.mInstInfo.ToMsg());
			}
			if (this.maRisklessCrv != null)
			{
				foreach (M_RateCrvB maLoop in this.maRisklessCrv)
				{
					baseMsg.SetValue(4536, maLoop.ToMsg());
				}
			}
			if (this.mDcntCrv != null)
			{
				baseMsg.SetValue(4537, this.mDcntCrv.ToMsg());
			}
			if (this.mOptSched != null)
			{
				baseMsg.SetValue(4566, this.mOptSched.ToMsg());
			}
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
			CMsgBase.DumpTag(strB, "mOptAccr", this.mOptAccr);
			CMsgBase.DumpTag(strB, "mMonAccr", this.mMonAccr);
			CMsgBase.DumpTag(strB, "mSensitivityB", this.mSensitivityB);
			if (this.maUnderSpecB != null)
			{
				strB.Append("maUnderSpecB:[\n");
				for (int iLoop = 0; iLoop < this.maUnderSpecB.Count; iLoop++)
				{
					strB.Append(String.Format("row[{0}] ", iLoop) + this.maUnderSpecB[iLoop].ToString());
				}
				strB.Append("]\n");
			}
			if (this.maUnderData != null)
			{
				strB.Append("maUnderData:[\n");
				for (int iLoop = 0; iLoop < this.maUnderData.Count; iLoop++)
				{
					strB.Append(String.Format("row[{0}] ", iLoop) + this.maUnderData[iLoop].ToString());
				}
				strB.Append("]\n");
			}
			CMsgBase.DumpTag(strB, "mInstInfo", this.mInstInfo);
			if (this.maRisklessCrv != null)
			{
				strB.Append("maRisklessCrv:[\n");
				for (int iLoop = 0; iLoop < this.maRisklessCrv.Count; iLoop++)
				{
					strB.Append(String.Format("row[{0}] ", iLoop) + this.maRisklessCrv[iLoop].ToString());
				}
				strB.Append("]\n");
			}
			CMsgBase.DumpTag(strB, "mDcntCrv", this.mDcntCrv);
			CMsgBase.DumpTag(strB, "mOptSched", this.mOptSched);
			CMsgBase.DumpEnd(strB);
			return strB.ToString();
		}
	}
}
