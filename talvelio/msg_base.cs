/*
 * Converts typed objects to and from tagged CMsg messages, one class per message kind. Each
 * constructor fixes the message number and name. Load returns at once on a null message, passes
 * the expected and incoming self numbers to CheckMsgNum, then reads each field by integer tag and
 * fills nested objects by handing sub-messages to their own Load. ToMsg does the reverse under the
 * same tags, and ToString builds a text dump through DumpBegin, DumpTag and DumpEnd. Repeated
 * sub-messages live in ObservableCollection fields and travel as arrays under a single tag.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Message 4727: a payoff pattern string plus one fixed coupon and one floater coupon
	/// sub-message.
	/// </summary>
	public class M_HbIrFixedFloatPayoff : CMsgBase
	{
		public string sHbPayoffPatternIr;
		public M_IrFixedCpn mIrFixedCpn;
		public M_IrFloaterCpn mIrFloaterCpn;

		public M_HbIrFixedFloatPayoff()
		{
			// The same number is stamped on the CMsg that ToMsg creates and is handed to
			// CheckMsgNum in Load, so it must match the incoming message's self number for this
			// kind.
			m_iMsgNum = 4727;
			m_sMsgName = "M_HbIrFixedFloatPayoff";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves every field untouched, so on a fresh instance all fields stay
			// null.
			if (p_pMsg == null)
				return;
			// Runs before any tag is read, so the kind of the message is checked before its tags
			// are interpreted.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			sHbPayoffPatternIr = p_pMsg.GetStrVal(2772);
			// The object is created before its sub-message is fetched, so after Load this field
			// holds a new instance even when tag 4647 yields nothing, and any earlier instance is
			// dropped.
			mIrFixedCpn = new M_IrFixedCpn();
			mIrFixedCpn.Load(p_pMsg.GetMsgVal(4647));
			mIrFloaterCpn = new M_IrFloaterCpn();
			mIrFloaterCpn.Load(p_pMsg.GetMsgVal(4653));
		}

		public override CMsg ToMsg()
		{
			CMsg msg = new CMsg(m_iMsgNum);

			// Scalars go out unconditionally, null included, while nested objects are written only
			// when non-null; after a Load that got past its null check they are never null, so
			// they are always written.
			msg.SetValue(2772,sHbPayoffPatternIr);
			if (mIrFixedCpn != null)
				msg.SetValue(4647,mIrFixedCpn.ToMsg());
			if (mIrFloaterCpn != null)
				msg.SetValue(4653,mIrFloaterCpn.ToMsg());
			return msg;
		}

		public override string ToString()
		{
			// Fields are dumped in declaration order; nested objects are passed to DumpTag whole
			// rather than pre-rendered.
			StringBuilder ms = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

			CMsgBase.DumpTag(ms,"sHbPayoffPatternIr",sHbPayoffPatternIr);
			CMsgBase.DumpTag(ms,"mIrFixedCpn",mIrFixedCpn);
			CMsgBase.DumpTag(ms,"mIrFloaterCpn",mIrFloaterCpn);
			CMsgBase.DumpEnd(ms);
			return ms.ToString();
		}

	}//end of class


	/// <summary>
	/// Message 4620: four scalars, a date string, two arrays of sub-messages and one nested object,
	/// read and written in the same tag order.
	/// </summary>
	public class M_ClnDualAccInfo : CMsgBase
	{
		public string sDayCntConv;
		public double ? dFixedRate = null;
		public int ? iFixedPeriodNo = null;
		/// <summary>
		/// Holds the string GetDateVal returns; it goes back to SetValue unchanged, so no date
		/// parsing happens in this class.
		/// </summary>
		public string nEndDate;
		public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
		public M_IrDualAccrFixedCpn mIrDualAccrFixedCpn;
		public ObservableCollection<M_IrDualAccrFixedMon> maIrDualAccrFixedMon;
		public string sPayTmPtC;

		public M_ClnDualAccInfo()
		{
			m_iMsgNum = 4620;
			m_sMsgName = "M_ClnDualAccInfo";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// One local is reused for both arrays; each GetMsgArr result replaces it before it is
			// tested.
			ObservableCollection<CMsg> Val = null;
			sDayCntConv = p_pMsg.GetStrVal(200);
			nEndDate = p_pMsg.GetDateVal(205);
			dFixedRate = p_pMsg.GetDblVal(239);
			iFixedPeriodNo = p_pMsg.GetIntVal(4607);
			Val = p_pMsg.GetMsgArr(4631);
			// Only a non-null array touches the collection: if tag 4631 yields null, rows left by
			// an earlier Load on this instance stay in place.
			if (Val != null)
			{
				// The collection is reused and cleared instead of replaced, so anything subscribed
				// to its CollectionChanged event sees one Clear followed by one Add per row and
				// keeps its subscription.
				if (maIrCpnSchedule == null)
        			maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
				maIrCpnSchedule.Clear();
        		foreach (CMsg v in Val)
        		{
        			// Each row gets its own object and rows keep the array's order, so element 0
        			// of the message becomes index 0 of the collection.
        			M_IrCpnSchedule rv = new M_IrCpnSchedule();
        			rv.Load(v);
        			maIrCpnSchedule.Add(rv);
        		}
			}
			// Recreated on every Load that passes the null check, unlike the collections around
			// it, which are reused.
			mIrDualAccrFixedCpn = new M_IrDualAccrFixedCpn();
			mIrDualAccrFixedCpn.Load(p_pMsg.GetMsgVal(4636));
			Val = p_pMsg.GetMsgArr(4637);
			if (Val != null)
			{
				if (maIrDualAccrFixedMon == null)
        			maIrDualAccrFixedMon = new ObservableCollection<M_IrDualAccrFixedMon>();
				maIrDualAccrFixedMon.Clear();
        		foreach (CMsg v in Val)
        		{
        			M_IrDualAccrFixedMon rv = new M_IrDualAccrFixedMon();
        			rv.Load(v);
        			maIrDualAccrFixedMon.Add(rv);
        		}
			}
			sPayTmPtC = p_pMsg.GetStrVal(4709);
		}

		public override CMsg ToMsg()
		{
			CMsg msg = new CMsg(m_iMsgNum);

			msg.SetValue(200,sDayCntConv);
			msg.SetValue(205,nEndDate);
			msg.SetValue(239,dFixedRate);
			msg.SetValue(4607,iFixedPeriodNo);
			// One SetValue call per row under tag 4631, in collection order; an empty collection
			// sends nothing for the tag, exactly like a null one.
			if (maIrCpnSchedule != null)
			{
				foreach (M_IrCpnSchedule rec in maIrCpnSchedule)
    				msg.SetValue(4631, rec.ToMsg());
			}
			if (mIrDualAccrFixedCpn != null)
				msg.SetValue(4636,mIrDualAccrFixedCpn.ToMsg());
			if (maIrDualAccrFixedMon != null)
			{
				foreach (M_IrDualAccrFixedMon rec in maIrDualAccrFixedMon)
    				msg.SetValue(4637, rec.ToMsg());
			}
			msg.SetValue(4709,sPayTmPtC);
			return msg;
		}

		public override string ToString()
		{
			StringBuilder ms = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

			CMsgBase.DumpTag(ms,"sDayCntConv",sDayCntConv);
			CMsgBase.DumpTag(ms,"nEndDate",nEndDate);
			CMsgBase.DumpTag(ms,"dFixedRate",dFixedRate);
			CMsgBase.DumpTag(ms,"iFixedPeriodNo",iFixedPeriodNo);
			// A null collection is left out of the dump, while an empty one prints only the
			// bracket lines, so the two cases remain distinguishable. With two rows the text is
			// "maIrCpnSchedule:[", then "row[0] " and "row[1] " each followed by that row's own
			// dump, then "]".
			if (maIrCpnSchedule != null)
			{
				ms.Append("maIrCpnSchedule:[\n");
				for(int i=0;i<maIrCpnSchedule.Count;i++)
					ms.Append(String.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
  				ms.Append("]\n");
			}
			CMsgBase.DumpTag(ms,"mIrDualAccrFixedCpn",mIrDualAccrFixedCpn);
			// Same layout as the schedule block: header, one indexed line per row, closing
			// bracket.
			if (maIrDualAccrFixedMon != null)
			{
				ms.Append("maIrDualAccrFixedMon:[\n");
				for(int i=0;i<maIrDualAccrFixedMon.Count;i++)
					ms.Append(String.Format("row[{0}] ", i) + maIrDualAccrFixedMon[i].ToString());
  				ms.Append("]\n");
			}
			CMsgBase.DumpTag(ms,"sPayTmPtC",sPayTmPtC);
			CMsgBase.DumpEnd(ms);
			return ms.ToString();
		}

	}//end of class


	/// <summary>
	/// Message 4845: two arrays of sub-messages and five nested parameter objects.
	/// </summary>
	public class M_HbNoteIrPerformance : CMsgBase
	{
		public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
		public M_HbNotionalInfo mHbNotionalInfo;
		public ObservableCollection<M_HbAssetData> maHbAssetData;
		public M_HbQuanto mHbQuanto;
		public M_HbEffSensParam mHbEffSensParam;
		public M_HbHwMcParam mHbHwMcParam;
		public M_HbIrPerformance mHbIrPerformance;

		public M_HbNoteIrPerformance()
		{
			m_iMsgNum = 4845;
			m_sMsgName = "M_HbNoteIrPerformance";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> Val = null;
			// Same array rule as elsewhere: a null result keeps previous rows; a non-null one
			// clears and refills in message order.
			Val = p_pMsg.GetMsgArr(2369);
			if (Val != null)
			{
				if (maZalravikUnderCorr == null)
					maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
				maZalravikUnderCorr.Clear();
				foreach (CMsg v in Val)
				{
					M_ZalravikUnderCorr rv = new M_ZalravikUnderCorr();
					rv.Load(v);
					maZalravikUnderCorr.Add(rv);
				}
			}
			// The five nested objects below are each recreated on every Load, whether or not their
			// tag is present.
			mHbNotionalInfo = new M_HbNotionalInfo();
			mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
			Val = p_pMsg.GetMsgArr(4898);
			if (Val != null)
			{
				if (maHbAssetData == null)
					maHbAssetData = new ObservableCollection<M_HbAssetData>();
				maHbAssetData.Clear();
				foreach (CMsg v in Val)
				{
					M_HbAssetData rv = new M_HbAssetData();
					rv.Load(v);
					maHbAssetData.Add(rv);
				}
			}
			mHbQuanto = new M_HbQuanto();
			mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
			mHbEffSensParam = new M_HbEffSensParam();
			mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
			mHbHwMcParam = new M_HbHwMcParam();
			mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
			mHbIrPerformance = new M_HbIrPerformance();
			mHbIrPerformance.Load(p_pMsg.GetMsgVal(5510));
		}

		public override CMsg ToMsg()
		{
			CMsg msg = new CMsg(m_iMsgNum);

			// Written in the same tag order that Load reads, with arrays expanded to one SetValue
			// per row.
			if (maZalravikUnderCorr != null)
			{
				foreach (M_ZalravikUnderCorr rec in maZalravikUnderCorr)
    				msg.SetValue(2369, rec.ToMsg());
			}
			if (mHbNotionalInfo != null)
				msg.SetValue(4897,mHbNotionalInfo.ToMsg());
			if (maHbAssetData != null)
			{
				foreach (M_HbAssetData rec in maHbAssetData)
    				msg.SetValue(4898, rec.ToMsg());
			}
			if (mHbQuanto != null)
				msg.SetValue(4899,mHbQuanto.ToMsg());
			if (mHbEffSensParam != null)
				msg.SetValue(4901,mHbEffSensParam.ToMsg());
			if (mHbHwMcParam != null)
				msg.SetValue(4903,mHbHwMcParam.ToMsg());
			if (mHbIrPerformance != null)
				msg.SetValue(5510,mHbIrPerformance.ToMsg());
			return msg;
		}

		public override string ToString()
		{
			StringBuilder ms = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

			// Null collections are omitted from the dump; empty ones print only their brackets.
			if (maZalravikUnderCorr != null)
			{
				ms.Append("maZalravikUnderCorr:[\n");
				for(int i=0;i<maZalravikUnderCorr.Count;i++)
					ms.Append(String.Format("row[{0}] ", i) + maZalravikUnderCorr[i].ToString());
  				ms.Append("]\n");
			}
			CMsgBase.DumpTag(ms,"mHbNotionalInfo",mHbNotionalInfo);
			if (maHbAssetData != null)
			{
				ms.Append("maHbAssetData:[\n");
				for(int i=0;i<maHbAssetData.Count;i++)
					ms.Append(String.Format("row[{0}] ", i) + maHbAssetData[i].ToString());
  				ms.Append("]\n");
			}
			CMsgBase.DumpTag(ms,"mHbQuanto",mHbQuanto);
			CMsgBase.DumpTag(ms,"mHbEffSensParam",mHbEffSensParam);
			CMsgBase.DumpTag(ms,"mHbHwMcParam",mHbHwMcParam);
			CMsgBase.DumpTag(ms,"mHbIrPerformance",mHbIrPerformance);
			CMsgBase.DumpEnd(ms);
			return ms.ToString();
		}

	}//end of class


	/// <summary>
	/// Message 4562: two nullable counters, a type string and two arrays of sub-messages, with no
	/// single nested objects.
	/// </summary>
	public class M_AccCpnRngAccPerfPff : CMsgBase
	{
		/// <summary>
		/// The two counters are carried independently; nothing in this class relates one to the
		/// other.
		/// </summary>
		public int ? iMonTotalCnt = null;
		public int ? iMonCnt = null;
		public string sPerfTypeC;
		public ObservableCollection<M_AccCond> maAccCond;
		public ObservableCollection<M_RngAccPerfPff> maRngAccPerfPff;

		public M_AccCpnRngAccPerfPff()
		{
			m_iMsgNum = 4562;
			m_sMsgName = "M_AccCpnRngAccPerfPff";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> Val = null;
			iMonTotalCnt = p_pMsg.GetIntVal(919);
			iMonCnt = p_pMsg.GetIntVal(920);
			sPerfTypeC = p_pMsg.GetStrVal(4464);
			// Only a non-null array replaces the contents of maAccCond; otherwise earlier rows
			// survive this Load.
			Val = p_pMsg.GetMsgArr(5032);
			if (Val != null)
			{
				if (maAccCond == null)
					maAccCond = new ObservableCollection<M_AccCond>();
				maAccCond.Clear();
				foreach (CMsg v in Val)
				{
					M_AccCond rv = new M_AccCond();
					rv.Load(v);
					maAccCond.Add(rv);
				}
			}
			// Loaded after maAccCond but otherwise independent; the two arrays share only the Val
			// local.
			Val = p_pMsg.GetMsgArr(5202);
			if (Val != null)
			{
				if (maRngAccPerfPff == null)
					maRngAccPerfPff = new ObservableCollection<M_RngAccPerfPff>();
				maRngAccPerfPff.Clear();
				foreach (CMsg v in Val)
				{
					M_RngAccPerfPff rv = new M_RngAccPerfPff();
					rv.Load(v);
					maRngAccPerfPff.Add(rv);
				}
			}
		}

		public override CMsg ToMsg()
		{
			CMsg msg = new CMsg(m_iMsgNum);

			// Counters are passed to SetValue even when null.
			msg.SetValue(919,iMonTotalCnt);
			msg.SetValue(920,iMonCnt);
			msg.SetValue(4464,sPerfTypeC);
			if (maAccCond != null)
			{
				foreach (M_AccCond rec in maAccCond)
    				msg.SetValue(5032, rec.ToMsg());
			}
			if (maRngAccPerfPff != null)
			{
				// One SetValue per row under tag 5202, in collection order.
				foreach (M_RngAccPerfPff rec in maRngAccPerfPff)
    				msg.SetValue(5202, rec.ToMsg());
			}
			return msg;
		}

		public override string ToString()
		{
			StringBuilder ms = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

			CMsgBase.DumpTag(ms,"iMonTotalCnt",iMonTotalCnt);
			CMsgBase.DumpTag(ms,"iMonCnt",iMonCnt);
			CMsgBase.DumpTag(ms,"sPerfTypeC",sPerfTypeC);
			if (maAccCond != null)
			{
				ms.Append("maAccCond:[\n");
				for(int i=0;i<maAccCond.Count;i++)
					ms.Append(String.Format("row[{0}] ", i) + maAccCond[i].ToString());
  				ms.Append("]\n");
			}
			if (maRngAccPerfPff != null)
			{
				ms.Append("maRngAccPerfPff:[\n");
				for(int i=0;i<maRngAccPerfPff.Count;i++)
					ms.Append(String.Format("row[{0}] ", i) + maRngAccPerfPff[i].ToString());
  				ms.Append("]\n");
			}
			CMsgBase.DumpEnd(ms);
			return ms.ToString();
		}

	}//end of class


	/// <summary>
	/// Message 4488: five nested objects and no scalars. It shares tags 5095, 5098 and 5115 and
	/// their types with M_CrFltClnHwTreeGc and differs in M_IrHwMcParam under 4658 and
	/// M_CrNoteAvgFltGcInfo under 5107.
	/// </summary>
	public class M_CrAvgFltClnHwMcGc : CMsgBase
	{
		public M_IrHwMcParam mIrHwMcParam;
		public M_CreditNotionalInfo mCreditNotionalInfo;
		public M_CreditModelParam mCreditModelParam;
		public M_CrNoteAvgFltGcInfo mCreditNoteAvgFltInfo;
		public M_CreditMarketParam mCreditMarketParam;

		public M_CrAvgFltClnHwMcGc()
		{
			m_iMsgNum = 4488;
			m_sMsgName = "M_CrAvgFltClnHwMcGc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// All five members are recreated here, so after a Load past the null check none of
			// them is null.
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mCreditNotionalInfo = new M_CreditNotionalInfo();
			mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));
			mCreditModelParam = new M_CreditModelParam();
			mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));
			mCreditNoteAvgFltInfo = new M_CrNoteAvgFltGcInfo();
			mCreditNoteAvgFltInfo.Load(p_pMsg.GetMsgVal(5107));
			mCreditMarketParam = new M_CreditMarketParam();
			mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
		}

		public override CMsg ToMsg()
		{
			CMsg msg = new CMsg(m_iMsgNum);

			// Null members are skipped; that happens only before any Load or after a Load given
			// null.
			if (mIrHwMcParam != null)
				msg.SetValue(4658,mIrHwMcParam.ToMsg());
			if (mCreditNotionalInfo != null)
				msg.SetValue(5095,mCreditNotionalInfo.ToMsg());
			if (mCreditModelParam != null)
				msg.SetValue(5098,mCreditModelParam.ToMsg());
			if (mCreditNoteAvgFltInfo != null)
				msg.SetValue(5107,mCreditNoteAvgFltInfo.ToMsg());
			if (mCreditMarketParam != null)
				msg.SetValue(5115,mCreditMarketParam.ToMsg());
			return msg;
		}

		public override string ToString()
		{
			StringBuilder ms = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

			CMsgBase.DumpTag(ms,"mIrHwMcParam",mIrHwMcParam);
			CMsgBase.DumpTag(ms,"mCreditNotionalInfo",mCreditNotionalInfo);
			CMsgBase.DumpTag(ms,"mCreditModelParam",mCreditModelParam);
			CMsgBase.DumpTag(ms,"mCreditNoteAvgFltInfo",mCreditNoteAvgFltInfo);
			CMsgBase.DumpTag(ms,"mCreditMarketParam",mCreditMarketParam);
			CMsgBase.DumpEnd(ms);
			return ms.ToString();
		}

	}//end of class


	/// <summary>
	/// Message 4480: same layout as M_CrAvgFltClnHwMcGc, with M_IrHwTreeParam under 4661 and
	/// M_CrNoteFltGcInfo under 5103 in place of that class's model and note-info members.
	/// </summary>
	public class M_CrFltClnHwTreeGc : CMsgBase
	{
		public M_IrHwTreeParam mIrHwTreeParam;
		public M_CreditNotionalInfo mCreditNotionalInfo;
		public M_CreditModelParam mCreditModelParam;
		public M_CrNoteFltGcInfo mCreditNoteFltInfo;
		public M_CreditMarketParam mCreditMarketParam;

		public M_CrFltClnHwTreeGc()
		{
			m_iMsgNum = 4480;
			m_sMsgName = "M_CrFltClnHwTreeGc";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// As in the other classes, each member is a fresh instance after Load, whatever its
			// sub-message returned.
			mIrHwTreeParam = new M_IrHwTreeParam();
			mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
			mCreditNotionalInfo = new M_CreditNotionalInfo();
			mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));
			mCreditModelParam = new M_CreditModelParam();
			mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));
			mCreditNoteFltInfo = new M_CrNoteFltGcInfo();
			mCreditNoteFltInfo.Load(p_pMsg.GetMsgVal(5103));
			mCreditMarketParam = new M_CreditMarketParam();
			mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
		}

		public override CMsg ToMsg()
		{
			CMsg msg = new CMsg(m_iMsgNum);

			// Tags and order match Load, so a Load of this output fills the same five members.
			if (mIrHwTreeParam != null)
				msg.SetValue(4661,mIrHwTreeParam.ToMsg());
			if (mCreditNotionalInfo != null)
				msg.SetValue(5095,mCreditNotionalInfo.ToMsg());
			if (mCreditModelParam != null)
				msg.SetValue(5098,mCreditModelParam.ToMsg());
			if (mCreditNoteFltInfo != null)
				msg.SetValue(5103,mCreditNoteFltInfo.ToMsg());
			if (mCreditMarketParam != null)
				msg.SetValue(5115,mCreditMarketParam.ToMsg());
			return msg;
		}

		public override string ToString()
		{
			StringBuilder ms = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

			CMsgBase.DumpTag(ms,"mIrHwTreeParam",mIrHwTreeParam);
			CMsgBase.DumpTag(ms,"mCreditNotionalInfo",mCreditNotionalInfo);
			CMsgBase.DumpTag(ms,"mCreditModelParam",mCreditModelParam);
			CMsgBase.DumpTag(ms,"mCreditNoteFltInfo",mCreditNoteFltInfo);
			CMsgBase.DumpTag(ms,"mCreditMarketParam",mCreditMarketParam);
			CMsgBase.DumpEnd(ms);
			return ms.ToString();
		}

	}//end of class


	/// <summary>
	/// Message 4458: five nested objects under tags 4532, 5085, 5087, 5089 and 5106.
	/// </summary>
	public class M_FxSwap : CMsgBase
	{
		public M_SensitivityB mSensitivityB;
		public M_FxFwdInfo mFxFwdInfo;
		public M_FxFwdSpot mFxFwdSpot;
		public M_FxSwapSched mFxSwapSched;
		/// <summary>
		/// Typed M_RateCrvC and carried under tag 5106.
		/// </summary>
		public M_RateCrvC mRisklessCrvB;

		public M_FxSwap()
		{
			m_iMsgNum = 4458;
			m_sMsgName = "M_FxSwap";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each nested object is rebuilt on every Load, so references taken to the old
			// instances are no longer attached to this object afterwards.
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			mFxFwdInfo = new M_FxFwdInfo();
			mFxFwdInfo.Load(p_pMsg.GetMsgVal(5085));
			mFxFwdSpot = new M_FxFwdSpot();
			mFxFwdSpot.Load(p_pMsg.GetMsgVal(5087));
			mFxSwapSched = new M_FxSwapSched();
			mFxSwapSched.Load(p_pMsg.GetMsgVal(5089));
			mRisklessCrvB = new M_RateCrvC();
			mRisklessCrvB.Load(p_pMsg.GetMsgVal(5106));
		}

		public override CMsg ToMsg()
		{
			CMsg msg = new CMsg(m_iMsgNum);

			// Each member is written only when non-null, under the tag Load reads it from.
			if (mSensitivityB != null)
				msg.SetValue(4532,mSensitivityB.ToMsg());
			if (mFxFwdInfo != null)
				msg.SetValue(5085,mFxFwdInfo.ToMsg());
			if (mFxFwdSpot != null)
				msg.SetValue(5087,mFxFwdSpot.ToMsg());
			if (mFxSwapSched != null)
				msg.SetValue(5089,mFxSwapSched.ToMsg());
			if (mRisklessCrvB != null)
				msg.SetValue(5106,mRisklessCrvB.ToMsg());
			return msg;
		}

		public override string ToString()
		{
			StringBuilder ms = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

			CMsgBase.DumpTag(ms,"mSensitivityB",mSensitivityB);
			CMsgBase.DumpTag(ms,"mFxFwdInfo",mFxFwdInfo);
			CMsgBase.DumpTag(ms,"mFxFwdSpot",mFxFwdSpot);
			CMsgBase.DumpTag(ms,"mFxSwapSched",mFxSwapSched);
			CMsgBase.DumpTag(ms,"mRisklessCrvB",mRisklessCrvB);
			CMsgBase.DumpEnd(ms);
			return ms.ToString();
		}

	}//end of class


	/// <summary>
	/// Message 4455: three date strings, with no nested objects or arrays, so each method maps
	/// three tags one to one.
	/// </summary>
	public class M_FxCashSched : CMsgBase
	{
		public string nSettleDate;
		public string nCalcDate;
		public string nCalcSpotDate;

		public M_FxCashSched()
		{
			m_iMsgNum = 4455;
			m_sMsgName = "M_FxCashSched";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Date values are kept as the strings GetDateVal returns.
			nSettleDate = p_pMsg.GetDateVal(545);
			nCalcDate = p_pMsg.GetDateVal(558);
			nCalcSpotDate = p_pMsg.GetDateVal(5083);
		}

		public override CMsg ToMsg()
		{
			CMsg msg = new CMsg(m_iMsgNum);

			// All three dates are written even when null.
			msg.SetValue(545,nSettleDate);
			msg.SetValue(558,nCalcDate);
			msg.SetValue(5083,nCalcSpotDate);
			return msg;
		}

		public override string ToString()
		{
			StringBuilder ms = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

			CMsgBase.DumpTag(ms,"nSettleDate",nSettleDate);
			CMsgBase.DumpTag(ms,"nCalcDate",nCalcDate);
			CMsgBase.DumpTag(ms,"nCalcSpotDate",nCalcSpotDate);
			CMsgBase.DumpEnd(ms);
			return ms.ToString();
		}

	}//end of class


	/// <summary>
	/// Message 4422: two nested objects, one under tag 4772 and one under tag 5049.
	/// </summary>
	public class M_EqSwapCpnAccrCond : CMsgBase
	{
		public M_IrNoteVanilla mIrNoteVanilla;
		public M_StarAccCpnCond mStarAccCpnCond;

		public M_EqSwapCpnAccrCond()
		{
			m_iMsgNum = 4422;
			m_sMsgName = "M_EqSwapCpnAccrCond";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Both members are recreated on every Load that passes the null check.
			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
			mStarAccCpnCond = new M_StarAccCpnCond();
			mStarAccCpnCond.Load(p_pMsg.GetMsgVal(5049));
		}

		public override CMsg ToMsg()
		{
			CMsg msg = new CMsg(m_iMsgNum);

			// Members that are null are left out of the message instead of being sent as null.
			if (mIrNoteVanilla != null)
				msg.SetValue(4772,mIrNoteVanilla.ToMsg());
			if (mStarAccCpnCond != null)
				msg.SetValue(5049,mStarAccCpnCond.ToMsg());
			return msg;
		}

		public override string ToString()
		{
			StringBuilder ms = CMsgBase.DumpBegin(m_iMsgNum,m_sMsgName);

			// Each nested object goes to DumpTag as is, so any null member is rendered by DumpTag
			// itself.
			CMsgBase.DumpTag(ms,"mIrNoteVanilla",mIrNoteVanilla);
			CMsgBase.DumpTag(ms,"mStarAccCpnCond",mStarAccCpnCond);
			CMsgBase.DumpEnd(ms);
			return ms.ToString();
		}

	}//end of class


}//end of namespace
