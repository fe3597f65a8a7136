/*
 * Converts between a generic CMsg, whose values are addressed by numeric tags, and typed message
 * classes. Each class derives from CMsgBase and sets its own message number and name in its
 * constructor. Load first compares that number with the incoming one. It then reads scalars with
 * GetIntVal, GetDblVal or GetStrVal, single sub-messages with GetMsgVal into newly created typed
 * objects, and repeated sub-messages with GetMsgArr into ObservableCollection fields. ToMsg writes
 * the same tags in the same order into a new CMsg, and ToString writes the same fields through
 * DumpBegin, DumpTag and DumpEnd. Classes nest, so M_HbStarNoteAutoRange runs
 * M_ZalravikUnderCorr.Load once per element of its correlation list.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	/// <summary>
	/// M_EqAmr(3541)
	/// </summary>
	public class M_EqAmr : CMsgBase
	{
		// required
		public M_OptAmr						mOptAmr;
		public M_TreeParam					mTreeParam;
		public M_SensitivityB				mSensitivityB;
		public ObservableCollection<M_UnderSpecB>	maUnderSpecB;		//[1..N]
		public ObservableCollection<M_UnderData>	maUnderData;		//[1..N]
		public M_InstInfo					mInstInfo;
		//optional
		public ObservableCollection<M_RateCrvB>		maRisklessCrv;		//[0..N]
		/// <summary>
		/// mDcntCrv uses the same M_RateCrvB type as the entries of maRisklessCrv, but it is
		/// carried as one sub-message under its own tag 4537, not as a list.
		/// </summary>
		public M_RateCrvB					mDcntCrv;
		public M_OptSched					mOptSched;

		/// <summary>
		/// Sets the number that Load passes to CheckMsgNum and that ToMsg uses to create the
		/// outgoing CMsg.
		/// </summary>
		public M_EqAmr()
		{
			m_iMsgNum				= 3541;
			m_sMsgName				= "M_EqAmr";
		}

		/// <summary>
		/// Each field's previous value is replaced, except that a collection whose tag is absent is
		/// left as it was.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves every field as it was, including sub-messages and lists from
			// an earlier Load.
			if(p_pMsg == null) return;
			// Runs before any field is assigned, so whatever the check does on a mismatch happens
			// while the object still holds its earlier state.
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg>aLoopMsg;

			// required
            mOptAmr			= new M_OptAmr();
			// The sub-message object is created even when the message has nothing under 4485, so
			// after a Load with a non-null message mOptAmr is not null; what it holds then depends
			// on M_OptAmr.Load.
			mOptAmr.Load(p_pMsg.GetMsgVal(4485));	// 4485

			mTreeParam		= new M_TreeParam();
			mTreeParam.Load(p_pMsg.GetMsgVal(4530));	// 4530

			mSensitivityB	= new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));	// 4532

			// For example, if maUnderSpecB held 5 items and tag 4533 carries 2 entries, the list
			// is cleared and ends with exactly those 2, in the order GetMsgArr returns them.
			aLoopMsg		= p_pMsg.GetMsgArr(4533);	// 4533
			if(aLoopMsg != null)
			{
				// The collection is created once and then reused: the same instance is cleared and
				// refilled. Anything bound to its CollectionChanged event sees one Reset and then
				// one Add per entry, not a new collection.
				if(maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach(CMsg pMsg in aLoopMsg)
				{
					M_UnderSpecB item = new M_UnderSpecB();
					// Each entry is loaded into its own new M_UnderSpecB, so items from an earlier
					// Load are dropped, not updated in place.
					item.Load(pMsg);
					maUnderSpecB.Add(item);
				}
			}

			// A present but empty array still clears the list to zero items, while an absent tag
			// on a never-loaded object leaves maUnderData null.
			aLoopMsg		= p_pMsg.GetMsgArr(4534);	// 4534
			if(aLoopMsg != null)
			{
				if(maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach(CMsg pMsg in aLoopMsg)
				{
					M_UnderData item = new M_UnderData();
					item.Load(pMsg);
					maUnderData.Add(item);
				}
			}

			mInstInfo		= new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));	// 4535

			// optional
			aLoopMsg		= p_pMsg.GetMsgArr(4536);	// 4536
			if(aLoopMsg != null)
			{
				if(maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach(CMsg pMsg in aLoopMsg)
				{
					M_RateCrvB item = new M_RateCrvB();
					item.Load(pMsg);
					maRisklessCrv.Add(item);
				}
			}

			// Although it sits under optional, mDcntCrv is created unconditionally like the
			// required fields, so it is non-null after any Load with a non-null message.
			mDcntCrv		= new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));	// 4537

			mOptSched		= new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));	// 4566
		}

		/// <summary>
		/// Builds a new CMsg numbered m_iMsgNum on each call and writes the tags in the same order
		/// Load reads them.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			// required
			if(mOptAmr != null)	pMsg.SetValue(4485, mOptAmr.ToMsg());	// 4485

			// Sub-messages are written only when non-null, so a field a caller sets to null leaves
			// its tag out of the message.
			if(mTreeParam != null)	pMsg.SetValue(4530, mTreeParam.ToMsg());	// 4530

			if(mSensitivityB != null)	pMsg.SetValue(4532, mSensitivityB.ToMsg());	// 4532

			// A list is written as one SetValue call per item, all under tag 4533, each item
			// serialized by its own ToMsg; Load reads them back together through GetMsgArr. A null
			// list and an empty list both add nothing under 4533.
			if(maUnderSpecB != null)
			{
				foreach(M_UnderSpecB item in maUnderSpecB)
					pMsg.SetValue(4533, item.ToMsg());
			}	// 4533
					

			if(maUnderData != null)
			{
				foreach(M_UnderData item in maUnderData)
					pMsg.SetValue(4534, item.ToMsg());
			}	// 4534
					

			if(mInstInfo != null)	pMsg.SetValue(4535, mInstInfo.ToMsg());	// 4535

			// optional
			if(maRisklessCrv != null)
			{
				foreach(M_RateCrvB item in maRisklessCrv)
					pMsg.SetValue(4536, item.ToMsg());
			}	// 4536
					

			if(mDcntCrv != null)	pMsg.SetValue(4537, mDcntCrv.ToMsg());	// 4537

			if(mOptSched != null)	pMsg.SetValue(4566, mOptSched.ToMsg());	// 4566

			return	pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// required
			DumpTag(sb, "mOptAmr", mOptAmr);
			DumpTag(sb, "mTreeParam", mTreeParam);
			DumpTag(sb, "mSensitivityB", mSensitivityB);
			// A null list is left out of the dump, while an empty one prints only its bracket
			// lines. Two items print "maUnderSpecB:[", then "row[0] " and "row[1] ", each followed
			// by that item's ToString text, then "]".
			if(maUnderSpecB != null)
			{
				sb.Append("maUnderSpecB:[\n");
				for(int i=0; i<maUnderSpecB.Count; i++)
					sb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				sb.Append("]\n");
			}	// 4533
			if(maUnderData != null)
			{
				sb.Append("maUnderData:[\n");
				for(int i=0; i<maUnderData.Count; i++)
					sb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				sb.Append("]\n");
			}	// 4534
			DumpTag(sb, "mInstInfo", mInstInfo);
			// optional
			if(maRisklessCrv != null)
			{
				sb.Append("maRisklessCrv:[\n");
				for(int i=0; i<maRisklessCrv.Count; i++)
					sb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				sb.Append("]\n");
			}	// 4536
			DumpTag(sb, "mDcntCrv", mDcntCrv);
			DumpTag(sb, "mOptSched", mOptSched);
			DumpEnd(sb);
			return sb.ToString();
		}
	}	// M_EqAmr

	/// <summary>
	/// M_StarAutoRange(3508)
	/// </summary>
	public class M_StarAutoRange : CMsgBase
	{
		// required
		public M_MonDataStar				mMonDataStar;
		//optional
		public M_StarSched					mStarSched;
		// required
		public M_McParam					mMcParam;
		public M_SensitivityB				mSensitivityB;
		public ObservableCollection<M_UnderSpecB>	maUnderSpecB;		//[1..N]
		public ObservableCollection<M_UnderData>	maUnderData;		//[1..N]
		public M_InstInfo					mInstInfo;
		//optional
		public ObservableCollection<M_RateCrvB>		maRisklessCrv;		//[0..N]
		// required
		public M_RateCrvB					mDcntCrv;
		public M_StarAutoRangePayoff		mStarAutoRangePayoff;

		/// <summary>
		/// Tags 4532 through 4537 are read, written and dumped with the same types and steps as in
		/// M_EqAmr.
		/// </summary>
		public M_StarAutoRange()
		{
			m_iMsgNum				= 3508;
			m_sMsgName				= "M_StarAutoRange";
		}

		/// <summary>
		/// This follows the same pattern as M_EqAmr.Load: single sub-messages are always replaced
		/// with new instances.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg>aLoopMsg;

			// required
            mMonDataStar			= new M_MonDataStar();
			mMonDataStar.Load(p_pMsg.GetMsgVal(4442));	// 4442

			// optional
			mStarSched		= new M_StarSched();
			// mStarSched sits under optional but is still replaced by a new instance on every
			// Load, so a null check on it does not show whether tag 4446 was present.
			mStarSched.Load(p_pMsg.GetMsgVal(4446));	// 4446

			// required
			mMcParam		= new M_McParam();
			mMcParam.Load(p_pMsg.GetMsgVal(4529));	// 4529

			mSensitivityB	= new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));	// 4532

			// Same clear-and-refill step as in M_EqAmr: the list instance survives across loads,
			// and its contents change only when tag 4533 is present.
			aLoopMsg		= p_pMsg.GetMsgArr(4533);	// 4533
			if(aLoopMsg != null)
			{
				if(maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach(CMsg pMsg in aLoopMsg)
				{
					M_UnderSpecB item = new M_UnderSpecB();
					item.Load(pMsg);
					maUnderSpecB.Add(item);
				}
			}

			aLoopMsg		= p_pMsg.GetMsgArr(4534);	// 4534
			if(aLoopMsg != null)
			{
				if(maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach(CMsg pMsg in aLoopMsg)
				{
					M_UnderData item = new M_UnderData();
					item.Load(pMsg);
					maUnderData.Add(item);
				}
			}

			mInstInfo		= new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));	// 4535

			// optional
			aLoopMsg		= p_pMsg.GetMsgArr(4536);	// 4536
			// maRisklessCrv may be empty or absent; when absent, it keeps whatever an earlier Load
			// or a caller put in it.
			if(aLoopMsg != null)
			{
				if(maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach(CMsg pMsg in aLoopMsg)
				{
					M_RateCrvB item = new M_RateCrvB();
					item.Load(pMsg);
					maRisklessCrv.Add(item);
				}
			}

			// required
			mDcntCrv		= new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));	// 4537

			// Loaded last, which matches the position of tag 4543 in ToMsg and ToString.
			mStarAutoRangePayoff	= new M_StarAutoRangePayoff();
			mStarAutoRangePayoff.Load(p_pMsg.GetMsgVal(4543));	// 4543
		}

		/// <summary>
		/// Writes tags in the order 4442, 4446, 4529, 4532 to 4537, then 4543, the same order Load
		/// reads them. A null single field drops its tag, and a null or empty list writes nothing
		/// for its tag.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			// required
			if(mMonDataStar != null)	pMsg.SetValue(4442, mMonDataStar.ToMsg());	// 4442

			// optional
			if(mStarSched != null)	pMsg.SetValue(4446, mStarSched.ToMsg());	// 4446

			// required
			if(mMcParam != null)	pMsg.SetValue(4529, mMcParam.ToMsg());	// 4529

			if(mSensitivityB != null)	pMsg.SetValue(4532, mSensitivityB.ToMsg());	// 4532

			if(maUnderSpecB != null)
			{
				foreach(M_UnderSpecB item in maUnderSpecB)
					pMsg.SetValue(4533, item.ToMsg());
			}	// 4533
					

			if(maUnderData != null)
			{
				foreach(M_UnderData item in maUnderData)
					pMsg.SetValue(4534, item.ToMsg());
			}	// 4534
					

			if(mInstInfo != null)	pMsg.SetValue(4535, mInstInfo.ToMsg());	// 4535

			// optional
			if(maRisklessCrv != null)
			{
				foreach(M_RateCrvB item in maRisklessCrv)
					pMsg.SetValue(4536, item.ToMsg());
			}	// 4536
					

			// required
			if(mDcntCrv != null)	pMsg.SetValue(4537, mDcntCrv.ToMsg());	// 4537

			if(mStarAutoRangePayoff != null)	pMsg.SetValue(4543, mStarAutoRangePayoff.ToMsg());	// 4543

			return	pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// required
			DumpTag(sb, "mMonDataStar", mMonDataStar);
			// optional
			DumpTag(sb, "mStarSched", mStarSched);
			// required
			DumpTag(sb, "mMcParam", mMcParam);
			DumpTag(sb, "mSensitivityB", mSensitivityB);
			if(maUnderSpecB != null)
			{
				sb.Append("maUnderSpecB:[\n");
				for(int i=0; i<maUnderSpecB.Count; i++)
					sb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				sb.Append("]\n");
			}	// 4533
			if(maUnderData != null)
			{
				sb.Append("maUnderData:[\n");
				for(int i=0; i<maUnderData.Count; i++)
					sb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				sb.Append("]\n");
			}	// 4534
			DumpTag(sb, "mInstInfo", mInstInfo);
			// optional
			if(maRisklessCrv != null)
			{
				sb.Append("maRisklessCrv:[\n");
				for(int i=0; i<maRisklessCrv.Count; i++)
					sb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				sb.Append("]\n");
			}	// 4536
			// required
			DumpTag(sb, "mDcntCrv", mDcntCrv);
			DumpTag(sb, "mStarAutoRangePayoff", mStarAutoRangePayoff);
			DumpEnd(sb);
			return sb.ToString();
		}
	}	// M_StarAutoRange

	/// <summary>
	/// M_TotalVal(3468)
	/// </summary>
	public class M_TotalVal : CMsgBase
	{
		// optional
		public M_GreeksVal					mGreeksVal;
		/// <summary>
		/// Nullable, so a value the message does not supply can be held as null rather than as 0.
		/// </summary>
		public double?						dIrr		= null;		// required: false, default: NONE, select: IRR
		public double?						dCashFlow	= null;		// required: false, default: NONE, select: CASH_FLOW
		public double?						dPv		= null;		// required: false, default: NONE, select: PV
		public double?						dRedmProb		= null;		// required: false, default: NONE

		public M_TotalVal()
		{
			m_iMsgNum				= 3468;
			m_sMsgName				= "M_TotalVal";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// optional
			dIrr					= p_pMsg.GetDblVal(829);	// 829
			// Each scalar is assigned directly from what GetDblVal returns for this message, so a
			// value from an earlier Load is overwritten, not kept.
			dCashFlow				= p_pMsg.GetDblVal(845);	// 845
			dPv				= p_pMsg.GetDblVal(850);	// 850
			dRedmProb				= p_pMsg.GetDblVal(1044);	// 1044
			// mGreeksVal is declared first but loaded, written and dumped last; tag order, not
			// declaration order, sets the sequence in all three methods.
			mGreeksVal		= new M_GreeksVal();
			mGreeksVal.Load(p_pMsg.GetMsgVal(4511));	// 4511
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			// optional
			pMsg.SetValue(829, dIrr);	// 829
			// Scalars go to SetValue even when null, unlike the sub-message, which is written only
			// when non-null; CMsg.SetValue decides how a null scalar is stored.
			pMsg.SetValue(845, dCashFlow);	// 845
			pMsg.SetValue(850, dPv);	// 850
			pMsg.SetValue(1044, dRedmProb);	// 1044
			if(mGreeksVal != null)	pMsg.SetValue(4511, mGreeksVal.ToMsg());	// 4511

			return	pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// optional
			DumpTag(sb, "dIrr", dIrr);
			DumpTag(sb, "dCashFlow", dCashFlow);
			DumpTag(sb, "dPv", dPv);
			DumpTag(sb, "dRedmProb", dRedmProb);
			DumpTag(sb, "mGreeksVal", mGreeksVal);
			DumpEnd(sb);
			return sb.ToString();
		}
	}	// M_TotalVal

	/// <summary>
	/// M_PerfPff(3425)
	/// </summary>
	public class M_PerfPff : CMsgBase
	{
		// required
		public string						sPerfTypeC;
		public ObservableCollection<M_StarPerf>		maStarPerf;		//[1..N]

		public M_PerfPff()
		{
			m_iMsgNum				= 3425;
			m_sMsgName				= "M_PerfPff";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg>aLoopMsg;

			// required
			sPerfTypeC		= p_pMsg.GetStrVal(4464);	// 4464

			// If tag 4465 is absent, maStarPerf keeps its prior contents.
			aLoopMsg		= p_pMsg.GetMsgArr(4465);	// 4465
			if(aLoopMsg != null)
			{
				// The list is reused across loads: with 3 entries under 4465, it ends with exactly
				// 3 new M_StarPerf items, whatever its earlier size.
				if(maStarPerf == null) maStarPerf = new ObservableCollection<M_StarPerf>();
				maStarPerf.Clear();
				foreach(CMsg pMsg in aLoopMsg)
				{
					M_StarPerf item = new M_StarPerf();
					item.Load(pMsg);
					maStarPerf.Add(item);
				}
			}
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			// required
			pMsg.SetValue(4464, sPerfTypeC);	// 4464

			// Writes sPerfTypeC first, then one 4465 value per item in list order.
			if(maStarPerf != null)
			{
				foreach(M_StarPerf item in maStarPerf)
					pMsg.SetValue(4465, item.ToMsg());
			}	// 4465
					

			return	pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// required
			DumpTag(sb, "sPerfTypeC", sPerfTypeC);
			if(maStarPerf != null)
			{
				sb.Append("maStarPerf:[\n");
				for(int i=0; i<maStarPerf.Count; i++)
					sb.Append(String.Format("row[{0}] ", i) + maStarPerf[i].ToString());
				sb.Append("]\n");
			}	// 4465
			DumpEnd(sb);
			return sb.ToString();
		}
	}	// M_PerfPff

	/// <summary>
	/// M_ZalravikUnderCorr(2539)
	/// </summary>
	public class M_ZalravikUnderCorr : CMsgBase
	{
		// optional
		public string						sUnderCd;		// required: false, default: NONE, select: EQUITY_CODE*BOND_CODE*INDEX_CODE
		public string						sUnderCd2;		// required: false, default: NONE, select: EQUITY_CODE*BOND_CODE*INDEX_CODE
		public string						sCorrUnderSect;		// required: false, default: NONE, select: EQTY*BOND*INDEX*FX
		public int?							iRateCrvId		= null;		// required: false, default: NONE
		public double?						dCorrCoeff		= null;		// required: false, default: NONE
		public int?							iRateCrvId2		= null;		// required: false, default: NONE

		/// <summary>
		/// This class is also the element type of the correlation list in M_HbStarNoteAutoRange, so
		/// this constructor and Load run once per list entry there.
		/// </summary>
		public M_ZalravikUnderCorr()
		{
			m_iMsgNum				= 2539;
			m_sMsgName				= "M_ZalravikUnderCorr";
		}

		public override void Load(CMsg p_pMsg)
		{
			// When this runs on a newly created instance, a null message leaves all six fields
			// null, since each is a string or a nullable number that starts as null.
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// optional
			iRateCrvId				= p_pMsg.GetIntVal(599);	// 599
			// Load, ToMsg and ToString handle the fields in ascending tag order (599, 638, 640,
			// 642, 2329, 2352), which differs from the declaration order above.
			sUnderCd				= p_pMsg.GetStrVal(638);	// 638
			sUnderCd2				= p_pMsg.GetStrVal(640);	// 640
			dCorrCoeff				= p_pMsg.GetDblVal(642);	// 642
			iRateCrvId2				= p_pMsg.GetIntVal(2329);	// 2329
			sCorrUnderSect				= p_pMsg.GetStrVal(2352);	// 2352
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			// optional
			pMsg.SetValue(599, iRateCrvId);	// 599
			pMsg.SetValue(638, sUnderCd);	// 638
			pMsg.SetValue(640, sUnderCd2);	// 640
			pMsg.SetValue(642, dCorrCoeff);	// 642
			pMsg.SetValue(2329, iRateCrvId2);	// 2329
			pMsg.SetValue(2352, sCorrUnderSect);	// 2352

			return	pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// optional
			DumpTag(sb, "iRateCrvId", iRateCrvId);
			DumpTag(sb, "sUnderCd", sUnderCd);
			DumpTag(sb, "sUnderCd2", sUnderCd2);
			DumpTag(sb, "dCorrCoeff", dCorrCoeff);
			DumpTag(sb, "iRateCrvId2", iRateCrvId2);
			DumpTag(sb, "sCorrUnderSect", sCorrUnderSect);
			DumpEnd(sb);
			return sb.ToString();
		}
	}	// M_ZalravikUnderCorr

	/// <summary>
	/// M_ZalravikSwapVolCurve(2141)
	/// </summary>
	public class M_ZalravikSwapVolCurve : CMsgBase
	{
		// required
		public string						sCcy;
		public ObservableCollection<M_ZalravikSwapVolElmt>		maZalravikSwapVolElmt;		//[1..N]
		// optional
		public int?							iVolCrvId		= null;		// required: false, default: NONE

		public M_ZalravikSwapVolCurve()
		{
			m_iMsgNum				= 2141;
			m_sMsgName				= "M_ZalravikSwapVolCurve";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg>aLoopMsg;

			// required
			sCcy					= p_pMsg.GetStrVal(170);	// 170
			// optional
			iVolCrvId				= p_pMsg.GetIntVal(598);	// 598

			// required
			aLoopMsg				= p_pMsg.GetMsgArr(723);	// 723
			// The element list is read after sCcy and iVolCrvId. If tag 723 is absent, those
			// scalars are already updated while the list keeps its old rows.
			if(aLoopMsg != null)
			{
				if(maZalravikSwapVolElmt == null) maZalravikSwapVolElmt = new ObservableCollection<M_ZalravikSwapVolElmt>();
				maZalravikSwapVolElmt.Clear();
				foreach(CMsg pMsg in aLoopMsg)
				{
					M_ZalravikSwapVolElmt item = new M_ZalravikSwapVolElmt();
					item.Load(pMsg);
					maZalravikSwapVolElmt.Add(item);
				}
			}
		}

		/// <summary>
		/// iVolCrvId is written under tag 598, the same tag M_ZalravikVolSurface uses for its own
		/// iVolCrvId.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			// required
			pMsg.SetValue(170, sCcy);	// 170
			// optional
			pMsg.SetValue(598, iVolCrvId);	// 598

			// required
			if(maZalravikSwapVolElmt != null)
			{
				foreach(M_ZalravikSwapVolElmt item in maZalravikSwapVolElmt)
					pMsg.SetValue(723, item.ToMsg());
			}	// 723
					

			return	pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// required
			DumpTag(sb, "sCcy", sCcy);
			// optional
			DumpTag(sb, "iVolCrvId", iVolCrvId);
			// required
			if(maZalravikSwapVolElmt != null)
			{
				sb.Append("maZalravikSwapVolElmt:[\n");
				for(int i=0; i<maZalravikSwapVolElmt.Count; i++)
					sb.Append(String.Format("row[{0}] ", i) + maZalravikSwapVolElmt[i].ToString());
				sb.Append("]\n");
			}	// 723
			DumpEnd(sb);
			return sb.ToString();
		}
	}	// M_ZalravikSwapVolCurve

	/// <summary>
	/// M_ZalravikVolSurface(1264)
	/// </summary>
	public class M_ZalravikVolSurface : CMsgBase
	{
		// required
		public ObservableCollection<M_ZalravikVolSurfaceElmt>	maZalravikVolSfcElmt;		//[1..N]
		// optional
		public int?							iVolCrvId		= null;		// required: false, default: NONE

		/// <summary>
		/// Unlike M_ZalravikSwapVolCurve, this message has no currency field; its only list sits
		/// under tag 1456.
		/// </summary>
		public M_ZalravikVolSurface()
		{
			m_iMsgNum				= 1264;
			m_sMsgName				= "M_ZalravikVolSurface";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg>aLoopMsg;

			// optional
			iVolCrvId				= p_pMsg.GetIntVal(598);	// 598

			// required
			aLoopMsg				= p_pMsg.GetMsgArr(1456);	// 1456
			if(aLoopMsg != null)
			{
				// The field is named maZalravikVolSfcElmt while its element type is
				// M_ZalravikVolSurfaceElmt, and the ToString dump labels it with the field name.
				if(maZalravikVolSfcElmt == null) maZalravikVolSfcElmt = new ObservableCollection<M_ZalravikVolSurfaceElmt>();
				maZalravikVolSfcElmt.Clear();
				foreach(CMsg pMsg in aLoopMsg)
				{
					M_ZalravikVolSurfaceElmt item = new M_ZalravikVolSurfaceElmt();
					item.Load(pMsg);
					maZalravikVolSfcElmt.Add(item);
				}
			}
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			// optional
			pMsg.SetValue(598, iVolCrvId);	// 598

			// required
			if(maZalravikVolSfcElmt != null)
			{
				foreach(M_ZalravikVolSurfaceElmt item in maZalravikVolSfcElmt)
					pMsg.SetValue(1456, item.ToMsg());
			}	// 1456
					

			return	pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// optional
			DumpTag(sb, "iVolCrvId", iVolCrvId);
			// required
			if(maZalravikVolSfcElmt != null)
			{
				sb.Append("maZalravikVolSfcElmt:[\n");
				for(int i=0; i<maZalravikVolSfcElmt.Count; i++)
					sb.Append(String.Format("row[{0}] ", i) + maZalravikVolSfcElmt[i].ToString());
				sb.Append("]\n");
			}	// 1456
			DumpEnd(sb);
			return sb.ToString();
		}
	}	// M_ZalravikVolSurface

	/// <summary>
	/// M_HbStarNoteAutoRange(4859)
	/// </summary>
	public class M_HbStarNoteAutoRange : CMsgBase
	{
		// optional
		public ObservableCollection<M_ZalravikUnderCorr>		maZalravikUnderCorr;		//[0..N]
		// required
		public M_HbNotionalInfo				mHbNotionalInfo;
		public ObservableCollection<M_HbAssetData>		maHbAssetData;		//[1..N]
		public M_HbQuanto					mHbQuanto;
		public M_HbEffSensParam				mHbEffSensParam;
		public M_HbHwMcParam				mHbHwMcParam;
		public M_HbStarAutoRng				mHbStarAutoRng;

		/// <summary>
		/// Load reads the optional correlation list first, then the required parts in tag order
		/// 4897, 4898, 4899, 4901, 4903 and 5801.
		/// </summary>
		public M_HbStarNoteAutoRange()
		{
			m_iMsgNum				= 4859;
			m_sMsgName				= "M_HbStarNoteAutoRange";
		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg>aLoopMsg;

			// optional
			aLoopMsg		= p_pMsg.GetMsgArr(2369);	// 2369
			// Each entry under tag 2369 goes through M_ZalravikUnderCorr.Load, which calls
			// CheckMsgNum with 2539 and the entry's own number before reading that entry's six
			// scalar tags.
			if(aLoopMsg != null)
			{
				if(maZalravikUnderCorr == null) maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
				maZalravikUnderCorr.Clear();
				foreach(CMsg pMsg in aLoopMsg)
				{
					M_ZalravikUnderCorr item = new M_ZalravikUnderCorr();
					item.Load(pMsg);
					maZalravikUnderCorr.Add(item);
				}
			}

			// required
            mHbNotionalInfo			= new M_HbNotionalInfo();
			// mHbNotionalInfo is replaced on every Load, so a missing 4897 value still leaves a
			// non-null, newly constructed object.
			mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));	// 4897

			aLoopMsg		= p_pMsg.GetMsgArr(4898);	// 4898
			// With 4 asset entries under 4898, the list is cleared and refilled with 4 new
			// M_HbAssetData objects in array order.
			if(aLoopMsg != null)
			{
				if(maHbAssetData == null) maHbAssetData = new ObservableCollection<M_HbAssetData>();
				maHbAssetData.Clear();
				foreach(CMsg pMsg in aLoopMsg)
				{
					M_HbAssetData item = new M_HbAssetData();
					item.Load(pMsg);
					maHbAssetData.Add(item);
				}
			}

			mHbQuanto		= new M_HbQuanto();
			mHbQuanto.Load(p_pMsg.GetMsgVal(4899));	// 4899

			mHbEffSensParam		= new M_HbEffSensParam();
			mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));	// 4901

			mHbHwMcParam	= new M_HbHwMcParam();
			mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));	// 4903

			// Tag 5801 lies outside the 4897 to 4903 range of the other parts, but each method
			// here reads, writes or dumps it last.
			mHbStarAutoRng	= new M_HbStarAutoRng();
			mHbStarAutoRng.Load(p_pMsg.GetMsgVal(5801));	// 5801
		}

		/// <summary>
		/// Follows Load's order: the 2369 list, then 4897, the 4898 list, 4899, 4901, 4903 and
		/// 5801. Null single fields and null lists are skipped.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);
			// optional
			if(maZalravikUnderCorr != null)
			{
				foreach(M_ZalravikUnderCorr item in maZalravikUnderCorr)
					pMsg.SetValue(2369, item.ToMsg());
			}	// 2369
					

			// required
			if(mHbNotionalInfo != null)	pMsg.SetValue(4897, mHbNotionalInfo.ToMsg());	// 4897

			if(maHbAssetData != null)
			{
				foreach(M_HbAssetData item in maHbAssetData)
					pMsg.SetValue(4898, item.ToMsg());
			}	// 4898
					

			if(mHbQuanto != null)	pMsg.SetValue(4899, mHbQuanto.ToMsg());	// 4899

			if(mHbEffSensParam != null)	pMsg.SetValue(4901, mHbEffSensParam.ToMsg());	// 4901

			if(mHbHwMcParam != null)	pMsg.SetValue(4903, mHbHwMcParam.ToMsg());	// 4903

			if(mHbStarAutoRng != null)	pMsg.SetValue(5801, mHbStarAutoRng.ToMsg());	// 5801

			return	pMsg;
		}

		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			// optional
			if(maZalravikUnderCorr != null)
			{
				// Each correlation row is followed by the dump text that
				// M_ZalravikUnderCorr.ToString builds for that entry.
				sb.Append("maZalravikUnderCorr:[\n");
				for(int i=0; i<maZalravikUnderCorr.Count; i++)
					sb.Append(String.Format("row[{0}] ", i) + maZalravikUnderCorr[i].ToString());
				sb.Append("]\n");
			}	// 2369
			// required
			DumpTag(sb, "mHbNotionalInfo", mHbNotionalInfo);
			if(maHbAssetData != null)
			{
				sb.Append("maHbAssetData:[\n");
				for(int i=0; i<maHbAssetData.Count; i++)
					sb.Append(String.Format("row[{0}] ", i) + maHbAssetData[i].ToString());
				sb.Append("]\n");
			}	// 4898
			DumpTag(sb, "mHbQuanto", mHbQuanto);
			DumpTag(sb, "mHbEffSensParam", mHbEffSensParam);
			DumpTag(sb, "mHbHwMcParam", mHbHwMcParam);
			DumpTag(sb, "mHbStarAutoRng", mHbStarAutoRng);
			DumpEnd(sb);
			return sb.ToString();
		}
	}	// M_HbStarNoteAutoRange
}
