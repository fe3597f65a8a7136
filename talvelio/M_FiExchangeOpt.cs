/*
 * Holds the terms of an exchange option and maps them to and from the tagged message numbered
 * 4190. These terms are price, ratio, quantity, exercise window and dates, status strings, a
 * cancelable flag and three nested condition blocks. Load fills the scalars first and then
 * rebuilds the nested blocks. ToMsg writes the scalars and then the non-null blocks in ascending
 * tag order, and ToString dumps them in the same order.
 */
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 교환옵션 조건
	/// </summary>
	public class M_FiExchangeOpt : CMsgBase
	{
		/// <summary> 행사가 </summary>
		public System.Nullable<double> dExerPrice = default(System.Nullable<double>);

		/// <summary> 교환종료일 </summary>
		public String nExerEndDate = null;

		/// <summary> 교환시작일 </summary>
		public String nExerStartDate = null;

		/// <summary> 교환비율 </summary>
		public System.Nullable<double> dExerRate = default(System.Nullable<double>);

		/// <summary> 교환수량 </summary>
		public System.Nullable<double> dExerQty = default(System.Nullable<double>);

		/// <summary> 금리커브 Id </summary>
		public System.Nullable<int> iRateCrvId = default(System.Nullable<int>);

		/// <summary> 교환일 </summary>
		public String nExerDate = null;
		/// <summary>
		/// Read from tags 1484, 2114, 4768 and 4769 in that order and handled like the documented
		/// fields above, always written by ToMsg and always dumped.
		/// </summary>
		public System.Nullable<double> dSharOutstanding = default(System.Nullable<double>);
		public String sExerStatus = null;
		public String sGrntPayTmptB = null;
		/// <summary>
		/// Nothing here ties this flag to mFiCancelable: Load fills that block whatever the flag
		/// holds, and ToMsg writes the block whenever it is not null.
		/// </summary>
		public System.Nullable<bool> bCancelableYN = default(System.Nullable<bool>);

		/// <summary> 취소가능조건 </summary>
		public M_FiCancelable mFiCancelable = null;

		/// <summary> 상환조건 </summary>
		public M_FiGrntRedem mFiGrntRedem = null;

		/// <summary> 만기상환조건 </summary>
		public M_FiGrntMatur mFiGrntMatur = null;

		public M_FiExchangeOpt()
		{
			m_iMsgNum = 4190;
			m_sMsgName = "M_FiExchangeOpt";
		}

		/// <summary>
		/// After a non-null Load the three condition blocks are always new objects, replacing any
		/// earlier ones.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;

			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			dExerPrice = p_pMsg.GetDblVal(186);
			// The window dates and the exercise date come through GetDateVal but are stored as
			// strings, so no order between start and end is checked here.
			nExerEndDate = p_pMsg.GetDateVal(188);
			nExerStartDate = p_pMsg.GetDateVal(189);
			dExerRate = p_pMsg.GetDblVal(221);
			dExerQty = p_pMsg.GetDblVal(529);
			iRateCrvId = p_pMsg.GetIntVal(599);
			nExerDate = p_pMsg.GetDateVal(1396);
			dSharOutstanding = p_pMsg.GetDblVal(1484);
			sExerStatus = p_pMsg.GetStrVal(2114);
			sGrntPayTmptB = p_pMsg.GetStrVal(4768);
			bCancelableYN = p_pMsg.GetBoolVal(4769);

			mFiCancelable = new M_FiCancelable();
			mFiCancelable.Load(p_pMsg.GetMsgVal(4829));

			mFiGrntRedem = new M_FiGrntRedem();
			mFiGrntRedem.Load(p_pMsg.GetMsgVal(4830));

			mFiGrntMatur = new M_FiGrntMatur();
			mFiGrntMatur.Load(p_pMsg.GetMsgVal(4831));
		}

		/// <summary>
		/// Scalars are always passed to SetValue, null or not, while the three blocks are written
		/// only when set.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg    pMsg = new CMsg(m_iMsgNum);

			pMsg.SetValue(186, dExerPrice);
			pMsg.SetValue(188, nExerEndDate);
			pMsg.SetValue(189, nExerStartDate);
			pMsg.SetValue(221, dExerRate);
			pMsg.SetValue(529, dExerQty);
			pMsg.SetValue(599, iRateCrvId);
			pMsg.SetValue(1396, nExerDate);
			pMsg.SetValue(1484, dSharOutstanding);
			pMsg.SetValue(2114, sExerStatus);
			pMsg.SetValue(4768, sGrntPayTmptB);
			pMsg.SetValue(4769, bCancelableYN);
			if (mFiCancelable != null) { pMsg.SetValue(4829, mFiCancelable.ToMsg()); }
			if (mFiGrntRedem != null) { pMsg.SetValue(4830, mFiGrntRedem.ToMsg()); }
			if (mFiGrntMatur != null) { pMsg.SetValue(4831, mFiGrntMatur.ToMsg()); }

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder 	strBuild = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			CMsgBase.DumpTag(strBuild, "dExerPrice", dExerPrice);
			CMsgBase.DumpTag(strBuild, "nExerEndDate", nExerEndDate);
			CMsgBase.DumpTag(strBuild, "nExerStartDate", nExerStartDate);
			CMsgBase.DumpTag(strBuild, "dExerRate", dExerRate);
			CMsgBase.DumpTag(strBuild, "dExerQty", dExerQty);
			CMsgBase.DumpTag(strBuild, "iRateCrvId", iRateCrvId);
			CMsgBase.DumpTag(strBuild, "nExerDate", nExerDate);
			CMsgBase.DumpTag(strBuild, "dSharOutstanding", dSharOutstanding);
			CMsgBase.DumpTag(strBuild, "sExerStatus", sExerStatus);
			CMsgBase.DumpTag(strBuild, "sGrntPayTmptB", sGrntPayTmptB);
			CMsgBase.DumpTag(strBuild, "bCancelableYN", bCancelableYN);
			CMsgBase.DumpTag(strBuild, "mFiCancelable", mFiCancelable);
			CMsgBase.DumpTag(strBuild, "mFiGrntRedem", mFiGrntRedem);
			CMsgBase.DumpTag(strBuild, "mFiGrntMatur", mFiGrntMatur);

			CMsgBase.DumpEnd(strBuild);

			return strBuild.ToString();
		}
	} // End of class M_FiExchangeOpt
} // End of talvelio
