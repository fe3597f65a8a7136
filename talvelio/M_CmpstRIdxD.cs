using System;
using System.Collections.ObjectModel;

namespace talvelio
{
	/// <summary>
	/// Compound Rate Index(Derivative, LMM/PCA)
	/// </summary>
	public class M_CmpstRIdxD : CMsgBase
	{
		/// <summary>
		/// Compound Rate Index Type(Derivative).
		/// USER INPUT
		/// </summary>
		public string sCmpstRIdxTypeD;
		public ObservableCollection<M_ZalravikRateIndexB> maZalravikRateIndexB;
		/// <summary>
		/// CONSTRUCTOR.
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		public M_CmpstRIdxD()
		{
			m_iMsgNum = 3615;
			m_sMsgName = "M_CmpstRIdxD";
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
			this.sCmpstRIdxTypeD = p_pMsg.GetStrVal(4586);
			aMsgArr = p_pMsg.GetMsgArr(4603);
			if (aMsgArr != null)
			{
				if (this.maZalravikRateIndexB == null)
				{
					this.maZalravikRateIndexB = new ObservableCollection<M_ZalravikRateIndexB>();
				}
				this.maZalravikRateIndexB.Clear();
				foreach (CMsg msg in aMsgArr)
				{
					M_ZalravikRateIndexB objLoad = new M_ZalravikRateIndexB();
					objLoad.Load(msg);
					this.maZalravikRateIndexB.Add(objLoad);
				}
			}
		}
		/// <summary>
		/// Convert to a CMsg
		/// DO NOT EDIT CONTENT OF THIS FUNCTION.
		/// </summary>
		/// <returns>CMsg</returns>
		public override CMsg ToMsg()
		{
			CMsg baseMsg = new CMsg(this.m_iMsgNum);
			baseMsg.SetValue(4586, this.sCmpstRIdxTypeD);
			if (this.maZalravikRateIndexB != null)
			{
				foreach (M_ZalravikRateIndexB maLoop in this.maZalravikRateIndexB)
				{
					baseMsg.SetValue(4603, maLoop.ToMsg());
				}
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
			CMsgBase.DumpTag(strB, "sCmpstRIdxTypeD", this.sCmpstRIdxTypeD);
			if (this.maZalravikRateIndexB != null)
			{
				strB.Append("maZalravikRateIndexB:[\n");
				for (int iLoop = 0; iLoop < this.maZalravikRateIndexB.Count; iLoop++)
				{
					strB.Append(String.Format("row[{0}] ", iLoop) + this.maZalravikRateIndexB[iLoop].ToString());
				}
				strB.Append("]\n");
			}
			CMsgBase.DumpEnd(strB);
			return strB.ToString();
		}
	}
}
