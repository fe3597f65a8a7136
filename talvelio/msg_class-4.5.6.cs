/*
 * Converts financial message objects to and from the generic CMsg container, where each class has
 * a fixed message number and each member sits under a numeric field tag. Load takes a CMsg and
 * passes the class's number and the message's own number to CheckMsgNum. It then copies each
 * tagged field into a public member, building nested CMsgBase objects for sub-messages and
 * repeated fields. ToMsg walks the same tags in the same order to build a new CMsg, calling ToMsg
 * on each child, and ToString writes a text dump through DumpBegin, DumpTag and DumpEnd.
 * M_CmpstRIdx holds a list of M_ZalravikRateIndexB rows, and the four composite classes share the
 * member types stored under tags 4532 to 4537.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio {
	/// <summary>
	/// Wraps message 3612: two string fields plus a repeated field, 4603, whose rows are
	/// M_ZalravikRateIndexB objects (message 3611).
	/// </summary>
	public class M_CmpstRIdx : CMsgBase {
		 public String sFixTmPt;
		 public String sCmpstRIdxType;
		 /// <summary>
		 /// Stays null until a Load sees field 4603. After that it keeps the same collection object
		 /// across later loads.
		 /// </summary>
		 public ObservableCollection<M_ZalravikRateIndexB> maZalravikRateIndexB;
		public M_CmpstRIdx() {
			// The number and name set here are what CheckMsgNum, the CMsg built in ToMsg, and
			// DumpBegin in ToString all receive.
			m_iMsgNum = 3612; m_sMsgName = "M_CmpstRIdx";
		}
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			// Runs before any field is read, so the member assignments below always follow the
			// number check.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> aMsg = null;
			// Both string members are assigned unconditionally, so whatever GetStrVal returns for
			// a missing tag replaces the previous value. This differs from the list below, which
			// is left alone when its field is absent.
			sFixTmPt = p_pMsg.GetStrVal(233);
			sCmpstRIdxType = p_pMsg.GetStrVal(4583);
			// If field 4603 is absent, the list keeps its earlier value, which may be null.
			aMsg = p_pMsg.GetMsgArr(4603);
			if (aMsg != null) {
				// The collection is created only on first need. Later loads reuse it.
				if (maZalravikRateIndexB == null) maZalravikRateIndexB = new ObservableCollection<M_ZalravikRateIndexB>();
				// Clear on the existing collection keeps the same reference, so any handler on its
				// CollectionChanged event stays attached and sees a reset before the new rows
				// arrive.
				maZalravikRateIndexB.Clear();
				// Each incoming sub-message becomes a fresh row, loaded and then appended in the
				// array's order. Three sub-messages give Count 3, whatever the list held before.
				foreach (CMsg msg in aMsg) { M_ZalravikRateIndexB obj = new M_ZalravikRateIndexB(); obj.Load(msg); maZalravikRateIndexB.Add(obj); }
			}
		}
		/// <summary>
		/// Builds a new CMsg numbered 3612. This object's members are only read, so calling it
		/// repeatedly gives equivalent messages.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			msg.SetValue(233, sFixTmPt);
			msg.SetValue(4583, sCmpstRIdxType);
			// Each row is sent under the same tag 4603, one SetValue call per row, in collection
			// order. A null or empty list makes no call for that tag.
			if (maZalravikRateIndexB != null) { foreach (M_ZalravikRateIndexB obj in maZalravikRateIndexB) { msg.SetValue(4603, obj.ToMsg()); } }
			return msg;
		}
		public override String ToString() {
			// Rows are printed after the scalar tags. With two rows the list prints as
			// "maZalravikRateIndexB:[", a newline, then "row[0] " and "row[1] " each followed by
			// that row's own ToString, then "]" and a newline. An empty list prints just the
			// brackets, and a null list prints nothing.
			StringBuilder aOutput = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(aOutput, "sFixTmPt", sFixTmPt);
			DumpTag(aOutput, "sCmpstRIdxType", sCmpstRIdxType);
			if (maZalravikRateIndexB != null) { int i = 0; aOutput.Append("maZalravikRateIndexB:[\n"); for (i = 0; i < maZalravikRateIndexB.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maZalravikRateIndexB[i]); aOutput.Append("]\n"); }
			DumpEnd(aOutput);
			return aOutput.ToString();
		}
	}

	/// <summary>
	/// A flat record of eight scalar fields with no nested messages, loaded as the rows of
	/// M_CmpstRIdx.
	/// </summary>
	public class M_ZalravikRateIndexB : CMsgBase {
		 public String sCcy;
		 public String sDayCntConv;
		 /// <summary>
		 /// Starts null, so an object that has never loaded a message hands null to SetValue and
		 /// DumpTag for this member.
		 /// </summary>
		 public Double? dGearing = null;
		 public Int32? iRateCrvId = null;
		 public String sRateType;
		 public String sRateMatur;
		 public String sCmpndFreq3;
		 public String sRateIndexCode;
		/// <summary>
		/// Uses message number 3611, which differs from M_CmpstRIdx's 3612. CheckMsgNum therefore
		/// receives different numbers if a message of one type is loaded into the other.
		/// </summary>
		public M_ZalravikRateIndexB() {
			m_iMsgNum = 3611; m_sMsgName = "M_ZalravikRateIndexB";
		}
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// All eight fields are overwritten on every non-null load, so no value from an earlier
			// message survives.
			sCcy = p_pMsg.GetStrVal(170);
			sDayCntConv = p_pMsg.GetStrVal(200);
			// The only non-string fields, read through the double and integer getters from tags
			// 275 and 599.
			dGearing = p_pMsg.GetDblVal(275);
			iRateCrvId = p_pMsg.GetIntVal(599);
			sRateType = p_pMsg.GetStrVal(633);
			sRateMatur = p_pMsg.GetStrVal(801);
			sCmpndFreq3 = p_pMsg.GetStrVal(3265);
			sRateIndexCode = p_pMsg.GetStrVal(4713);
		}
		/// <summary>
		/// Every field is passed to SetValue, null or not. The composite classes differ here: they
		/// skip null members before calling SetValue.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			// Tags are written in the same ascending order used by Load, from 170 to 4713.
			msg.SetValue(170, sCcy);
			msg.SetValue(200, sDayCntConv);
			msg.SetValue(275, dGearing);
			msg.SetValue(599, iRateCrvId);
			msg.SetValue(633, sRateType);
			msg.SetValue(801, sRateMatur);
			msg.SetValue(3265, sCmpndFreq3);
			msg.SetValue(4713, sRateIndexCode);
			return msg;
		}
		public override String ToString() {
			StringBuilder aOutput = DumpBegin(m_iMsgNum, m_sMsgName);
			// Each field is dumped under its member name through DumpTag, which also receives the
			// two nullable values as they are.
			DumpTag(aOutput, "sCcy", sCcy);
			DumpTag(aOutput, "sDayCntConv", sDayCntConv);
			DumpTag(aOutput, "dGearing", dGearing);
			DumpTag(aOutput, "iRateCrvId", iRateCrvId);
			DumpTag(aOutput, "sRateType", sRateType);
			DumpTag(aOutput, "sRateMatur", sRateMatur);
			DumpTag(aOutput, "sCmpndFreq3", sCmpndFreq3);
			DumpTag(aOutput, "sRateIndexCode", sRateIndexCode);
			DumpEnd(aOutput);
			return aOutput.ToString();
		}
	}

	/// <summary>
	/// Composite for message 3594. It has seven single sub-messages and three lists. Tags 4532 to
	/// 4537 hold the same member types as in M_EqLbk, M_EqRat and M_EqFwd.
	/// </summary>
	public class M_FxFwdFwdDblBarr : CMsgBase {
		 public M_OptFwdDblBarr mOptFwdDblBarr;
		 public M_MonBarr mMonBarr;
		 public M_SensitivityB mSensitivityB;
		 public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		 public ObservableCollection<M_UnderData> maUnderData;
		 public M_InstInfo mInstInfo;
		 /// <summary>
		 /// Both this list and mDcntCrv below hold M_RateCrvB. The list comes from repeated tag
		 /// 4536 and the single curve from tag 4537, so the two are never mixed when loading.
		 /// </summary>
		 public ObservableCollection<M_RateCrvB> maRisklessCrv;
		 public M_RateCrvB mDcntCrv;
		 public M_FxGear mFxGear;
		 public M_SeriesSched mSeriesSched;
		public M_FxFwdFwdDblBarr() {
			m_iMsgNum = 3594; m_sMsgName = "M_FxFwdFwdDblBarr";
		}
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> aMsg = null;
			// Every single member is replaced by a new instance before its sub-message is loaded.
			// After a non-null Load these members are therefore never null, and nothing from an
			// earlier load is kept in them.
			mOptFwdDblBarr = new M_OptFwdDblBarr(); 
			mOptFwdDblBarr.Load(p_pMsg.GetMsgVal(4490));
			mMonBarr = new M_MonBarr(); 
			mMonBarr.Load(p_pMsg.GetMsgVal(4506));
			mSensitivityB = new M_SensitivityB(); 
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			// List fields follow the M_CmpstRIdx rule. An absent field leaves the list as it was.
			// aMsg is reused for each list field in turn.
			aMsg = p_pMsg.GetMsgArr(4533);
			if (aMsg != null) {
				if (maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach (CMsg msg in aMsg) { M_UnderSpecB obj = new M_UnderSpecB(); obj.Load(msg); maUnderSpecB.Add(obj); }
			}
			// Same clear-and-refill pattern as maUnderSpecB, applied to tag 4534.
			aMsg = p_pMsg.GetMsgArr(4534);
			if (aMsg != null) {
				if (maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach (CMsg msg in aMsg) { M_UnderData obj = new M_UnderData(); obj.Load(msg); maUnderData.Add(obj); }
			}
			mInstInfo = new M_InstInfo(); 
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			aMsg = p_pMsg.GetMsgArr(4536);
			if (aMsg != null) {
				if (maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach (CMsg msg in aMsg) { M_RateCrvB obj = new M_RateCrvB(); obj.Load(msg); maRisklessCrv.Add(obj); }
			}
			// Tag 4537 is read with GetMsgVal as one sub-message, whereas tag 4536 above is read
			// with GetMsgArr as an array.
			mDcntCrv = new M_RateCrvB(); 
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mFxGear = new M_FxGear(); 
			// Tags 4568 and 4570 are used only by this class among the four composites.
			mFxGear.Load(p_pMsg.GetMsgVal(4568));
			mSeriesSched = new M_SeriesSched(); 
			mSeriesSched.Load(p_pMsg.GetMsgVal(4570));
		}
		/// <summary>
		/// Writes tags in the same order as Load. A null single member is skipped, so an object
		/// whose Load was never called yields a message with no fields.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			if (mOptFwdDblBarr != null) { msg.SetValue(4490, mOptFwdDblBarr.ToMsg()); }
			if (mMonBarr != null) { msg.SetValue(4506, mMonBarr.ToMsg()); }
			if (mSensitivityB != null) { msg.SetValue(4532, mSensitivityB.ToMsg()); }
			// Each list writes one SetValue call per element under its shared tag. The order of
			// rows is the collection order.
			if (maUnderSpecB != null) { foreach (M_UnderSpecB obj in maUnderSpecB) { msg.SetValue(4533, obj.ToMsg()); } }
			if (maUnderData != null) { foreach (M_UnderData obj in maUnderData) { msg.SetValue(4534, obj.ToMsg()); } }
			if (mInstInfo != null) { msg.SetValue(4535, mInstInfo.ToMsg()); }
			if (maRisklessCrv != null) { foreach (M_RateCrvB obj in maRisklessCrv) { msg.SetValue(4536, obj.ToMsg()); } }
			if (mDcntCrv != null) { msg.SetValue(4537, mDcntCrv.ToMsg()); }
			if (mFxGear != null) { msg.SetValue(4568, mFxGear.ToMsg()); }
			if (mSeriesSched != null) { msg.SetValue(4570, mSeriesSched.ToMsg()); }
			return msg;
		}
		public override String ToString() {
			// Single members go through DumpTag. Each list uses the bracketed "row[i]" format, and
			// a null list is left out of the output entirely.
			StringBuilder aOutput = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(aOutput, "mOptFwdDblBarr", mOptFwdDblBarr);
			DumpTag(aOutput, "mMonBarr", mMonBarr);
			DumpTag(aOutput, "mSensitivityB", mSensitivityB);
			// Each list block declares its own counter, so the three blocks do not interfere.
			if (maUnderSpecB != null) { int i = 0; aOutput.Append("maUnderSpecB:[\n"); for (i = 0; i < maUnderSpecB.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i]); aOutput.Append("]\n"); }
			if (maUnderData != null) { int i = 0; aOutput.Append("maUnderData:[\n"); for (i = 0; i < maUnderData.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maUnderData[i]); aOutput.Append("]\n"); }
			DumpTag(aOutput, "mInstInfo", mInstInfo);
			if (maRisklessCrv != null) { int i = 0; aOutput.Append("maRisklessCrv:[\n"); for (i = 0; i < maRisklessCrv.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i]); aOutput.Append("]\n"); }
			DumpTag(aOutput, "mDcntCrv", mDcntCrv);
			DumpTag(aOutput, "mFxGear", mFxGear);
			DumpTag(aOutput, "mSeriesSched", mSeriesSched);
			DumpEnd(aOutput);
			return aOutput.ToString();
		}
	}

	/// <summary>
	/// Composite for message 3557. Its layout matches M_FxFwdFwdDblBarr except for the first two
	/// sub-messages (tags 4500 and 4509) and the last (tag 4566 instead of 4568 and 4570).
	/// </summary>
	public class M_EqLbk : CMsgBase {
		 public M_OptLbk mOptLbk;
		 public M_MonLbk mMonLbk;
		 public M_SensitivityB mSensitivityB;
		 public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		 public ObservableCollection<M_UnderData> maUnderData;
		 public M_InstInfo mInstInfo;
		 public ObservableCollection<M_RateCrvB> maRisklessCrv;
		 public M_RateCrvB mDcntCrv;
		 /// <summary>
		 /// Tag 4566 holds an M_OptSched here and in M_EqRat and M_EqFwd alike.
		 /// </summary>
		 public M_OptSched mOptSched;
		public M_EqLbk() {
			m_iMsgNum = 3557; m_sMsgName = "M_EqLbk";
		}
		/// <summary>
		/// Same loading rules as M_FxFwdFwdDblBarr. Single members are always recreated, and lists
		/// are left untouched when absent.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> aMsg = null;
			// Each single member is replaced by a new instance before its sub-message is loaded.
			mOptLbk = new M_OptLbk(); 
			mOptLbk.Load(p_pMsg.GetMsgVal(4500));
			mMonLbk = new M_MonLbk(); 
			mMonLbk.Load(p_pMsg.GetMsgVal(4509));
			mSensitivityB = new M_SensitivityB(); 
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			aMsg = p_pMsg.GetMsgArr(4533);
			if (aMsg != null) {
				if (maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach (CMsg msg in aMsg) { M_UnderSpecB obj = new M_UnderSpecB(); obj.Load(msg); maUnderSpecB.Add(obj); }
			}
			aMsg = p_pMsg.GetMsgArr(4534);
			if (aMsg != null) {
				if (maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach (CMsg msg in aMsg) { M_UnderData obj = new M_UnderData(); obj.Load(msg); maUnderData.Add(obj); }
			}
			mInstInfo = new M_InstInfo(); 
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			aMsg = p_pMsg.GetMsgArr(4536);
			if (aMsg != null) {
				if (maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach (CMsg msg in aMsg) { M_RateCrvB obj = new M_RateCrvB(); obj.Load(msg); maRisklessCrv.Add(obj); }
			}
			mDcntCrv = new M_RateCrvB(); 
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched(); 
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}
		/// <summary>
		/// Mirrors Load tag for tag. Null single members and null lists are left out of the built
		/// message.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			if (mOptLbk != null) { msg.SetValue(4500, mOptLbk.ToMsg()); }
			if (mMonLbk != null) { msg.SetValue(4509, mMonLbk.ToMsg()); }
			if (mSensitivityB != null) { msg.SetValue(4532, mSensitivityB.ToMsg()); }
			if (maUnderSpecB != null) { foreach (M_UnderSpecB obj in maUnderSpecB) { msg.SetValue(4533, obj.ToMsg()); } }
			if (maUnderData != null) { foreach (M_UnderData obj in maUnderData) { msg.SetValue(4534, obj.ToMsg()); } }
			if (mInstInfo != null) { msg.SetValue(4535, mInstInfo.ToMsg()); }
			if (maRisklessCrv != null) { foreach (M_RateCrvB obj in maRisklessCrv) { msg.SetValue(4536, obj.ToMsg()); } }
			if (mDcntCrv != null) { msg.SetValue(4537, mDcntCrv.ToMsg()); }
			if (mOptSched != null) { msg.SetValue(4566, mOptSched.ToMsg()); }
			return msg;
		}
		public override String ToString() {
			// Dump order follows Load order, with lists printed in the bracketed row format.
			StringBuilder aOutput = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(aOutput, "mOptLbk", mOptLbk);
			DumpTag(aOutput, "mMonLbk", mMonLbk);
			DumpTag(aOutput, "mSensitivityB", mSensitivityB);
			if (maUnderSpecB != null) { int i = 0; aOutput.Append("maUnderSpecB:[\n"); for (i = 0; i < maUnderSpecB.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i]); aOutput.Append("]\n"); }
			if (maUnderData != null) { int i = 0; aOutput.Append("maUnderData:[\n"); for (i = 0; i < maUnderData.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maUnderData[i]); aOutput.Append("]\n"); }
			DumpTag(aOutput, "mInstInfo", mInstInfo);
			if (maRisklessCrv != null) { int i = 0; aOutput.Append("maRisklessCrv:[\n"); for (i = 0; i < maRisklessCrv.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i]); aOutput.Append("]\n"); }
			DumpTag(aOutput, "mDcntCrv", mDcntCrv);
			DumpTag(aOutput, "mOptSched", mOptSched);
			DumpEnd(aOutput);
			return aOutput.ToString();
		}
	}

	/// <summary>
	/// Composite for message 3549. It has one leading sub-message, tag 4493, followed by the shared
	/// block of tags 4532 to 4537 and the schedule under 4566.
	/// </summary>
	public class M_EqRat : CMsgBase {
		 public M_OptRatchet mOptRatchet;
		 public M_SensitivityB mSensitivityB;
		 public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		 public ObservableCollection<M_UnderData> maUnderData;
		 public M_InstInfo mInstInfo;
		 public ObservableCollection<M_RateCrvB> maRisklessCrv;
		 public M_RateCrvB mDcntCrv;
		 public M_OptSched mOptSched;
		public M_EqRat() {
			m_iMsgNum = 3549; m_sMsgName = "M_EqRat";
		}
		/// <summary>
		/// A null message is ignored. Single members are recreated on every call.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// Shared by the three list reads below, each overwriting it before its null test.
			ObservableCollection<CMsg> aMsg = null;
			mOptRatchet = new M_OptRatchet(); 
			mOptRatchet.Load(p_pMsg.GetMsgVal(4493));
			mSensitivityB = new M_SensitivityB(); 
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			// When tag 4533 is present, its rows replace the list contents inside the same
			// collection object.
			aMsg = p_pMsg.GetMsgArr(4533);
			if (aMsg != null) {
				if (maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach (CMsg msg in aMsg) { M_UnderSpecB obj = new M_UnderSpecB(); obj.Load(msg); maUnderSpecB.Add(obj); }
			}
			aMsg = p_pMsg.GetMsgArr(4534);
			if (aMsg != null) {
				if (maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach (CMsg msg in aMsg) { M_UnderData obj = new M_UnderData(); obj.Load(msg); maUnderData.Add(obj); }
			}
			mInstInfo = new M_InstInfo(); 
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			// Rows under 4536 go only to maRisklessCrv. The single curve under 4537 is loaded
			// separately into mDcntCrv.
			aMsg = p_pMsg.GetMsgArr(4536);
			if (aMsg != null) {
				if (maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach (CMsg msg in aMsg) { M_RateCrvB obj = new M_RateCrvB(); obj.Load(msg); maRisklessCrv.Add(obj); }
			}
			mDcntCrv = new M_RateCrvB(); 
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched(); 
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}
		/// <summary>
		/// Builds message 3549 from non-null members, writing the tags in Load order.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			if (mOptRatchet != null) { msg.SetValue(4493, mOptRatchet.ToMsg()); }
			if (mSensitivityB != null) { msg.SetValue(4532, mSensitivityB.ToMsg()); }
			if (maUnderSpecB != null) { foreach (M_UnderSpecB obj in maUnderSpecB) { msg.SetValue(4533, obj.ToMsg()); } }
			if (maUnderData != null) { foreach (M_UnderData obj in maUnderData) { msg.SetValue(4534, obj.ToMsg()); } }
			if (mInstInfo != null) { msg.SetValue(4535, mInstInfo.ToMsg()); }
			if (maRisklessCrv != null) { foreach (M_RateCrvB obj in maRisklessCrv) { msg.SetValue(4536, obj.ToMsg()); } }
			if (mDcntCrv != null) { msg.SetValue(4537, mDcntCrv.ToMsg()); }
			if (mOptSched != null) { msg.SetValue(4566, mOptSched.ToMsg()); }
			return msg;
		}
		public override String ToString() {
			// Prints members in Load order. A null list is skipped, and an empty one prints bare
			// brackets.
			StringBuilder aOutput = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(aOutput, "mOptRatchet", mOptRatchet);
			DumpTag(aOutput, "mSensitivityB", mSensitivityB);
			if (maUnderSpecB != null) { int i = 0; aOutput.Append("maUnderSpecB:[\n"); for (i = 0; i < maUnderSpecB.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i]); aOutput.Append("]\n"); }
			if (maUnderData != null) { int i = 0; aOutput.Append("maUnderData:[\n"); for (i = 0; i < maUnderData.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maUnderData[i]); aOutput.Append("]\n"); }
			DumpTag(aOutput, "mInstInfo", mInstInfo);
			if (maRisklessCrv != null) { int i = 0; aOutput.Append("maRisklessCrv:[\n"); for (i = 0; i < maRisklessCrv.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i]); aOutput.Append("]\n"); }
			DumpTag(aOutput, "mDcntCrv", mDcntCrv);
			DumpTag(aOutput, "mOptSched", mOptSched);
			DumpEnd(aOutput);
			return aOutput.ToString();
		}
	}

	/// <summary>
	/// Composite for message 3544. It has the same layout as M_EqRat except that its leading
	/// sub-message, an M_OptFwd, sits under tag 4488.
	/// </summary>
	public class M_EqFwd : CMsgBase {
		 public M_OptFwd mOptFwd;
		 public M_SensitivityB mSensitivityB;
		 public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		 public ObservableCollection<M_UnderData> maUnderData;
		 public M_InstInfo mInstInfo;
		 public ObservableCollection<M_RateCrvB> maRisklessCrv;
		 public M_RateCrvB mDcntCrv;
		 public M_OptSched mOptSched;
		public M_EqFwd() {
			m_iMsgNum = 3544; m_sMsgName = "M_EqFwd";
		}
		/// <summary>
		/// A null message leaves this object unchanged. Otherwise all single members end non-null,
		/// and lists are loaded only when their field is present.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> aMsg = null;
			// Each single member is replaced by a new instance before its sub-message is loaded.
			mOptFwd = new M_OptFwd(); 
			mOptFwd.Load(p_pMsg.GetMsgVal(4488));
			mSensitivityB = new M_SensitivityB(); 
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			aMsg = p_pMsg.GetMsgArr(4533);
			if (aMsg != null) {
				if (maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach (CMsg msg in aMsg) { M_UnderSpecB obj = new M_UnderSpecB(); obj.Load(msg); maUnderSpecB.Add(obj); }
			}
			aMsg = p_pMsg.GetMsgArr(4534);
			if (aMsg != null) {
				if (maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach (CMsg msg in aMsg) { M_UnderData obj = new M_UnderData(); obj.Load(msg); maUnderData.Add(obj); }
			}
			mInstInfo = new M_InstInfo(); 
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			aMsg = p_pMsg.GetMsgArr(4536);
			if (aMsg != null) {
				if (maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach (CMsg msg in aMsg) { M_RateCrvB obj = new M_RateCrvB(); obj.Load(msg); maRisklessCrv.Add(obj); }
			}
			mDcntCrv = new M_RateCrvB(); 
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched(); 
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}
		/// <summary>
		/// Writes tags in Load order. Lists contribute one SetValue call per row, and null members
		/// are skipped.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			if (mOptFwd != null) { msg.SetValue(4488, mOptFwd.ToMsg()); }
			if (mSensitivityB != null) { msg.SetValue(4532, mSensitivityB.ToMsg()); }
			if (maUnderSpecB != null) { foreach (M_UnderSpecB obj in maUnderSpecB) { msg.SetValue(4533, obj.ToMsg()); } }
			if (maUnderData != null) { foreach (M_UnderData obj in maUnderData) { msg.SetValue(4534, obj.ToMsg()); } }
			if (mInstInfo != null) { msg.SetValue(4535, mInstInfo.ToMsg()); }
			if (maRisklessCrv != null) { foreach (M_RateCrvB obj in maRisklessCrv) { msg.SetValue(4536, obj.ToMsg()); } }
			if (mDcntCrv != null) { msg.SetValue(4537, mDcntCrv.ToMsg()); }
			if (mOptSched != null) { msg.SetValue(4566, mOptSched.ToMsg()); }
			return msg;
		}
		public override String ToString() {
			// Follows the same dump layout as the other composites: single members through
			// DumpTag, lists as numbered rows.
			StringBuilder aOutput = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(aOutput, "mOptFwd", mOptFwd);
			DumpTag(aOutput, "mSensitivityB", mSensitivityB);
			if (maUnderSpecB != null) { int i = 0; aOutput.Append("maUnderSpecB:[\n"); for (i = 0; i < maUnderSpecB.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i]); aOutput.Append("]\n"); }
			if (maUnderData != null) { int i = 0; aOutput.Append("maUnderData:[\n"); for (i = 0; i < maUnderData.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maUnderData[i]); aOutput.Append("]\n"); }
			DumpTag(aOutput, "mInstInfo", mInstInfo);
			if (maRisklessCrv != null) { int i = 0; aOutput.Append("maRisklessCrv:[\n"); for (i = 0; i < maRisklessCrv.Count; i++) aOutput.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i]); aOutput.Append("]\n"); }
			DumpTag(aOutput, "mDcntCrv", mDcntCrv);
			DumpTag(aOutput, "mOptSched", mOptSched);
			DumpEnd(aOutput);
			return aOutput.ToString();
		}
	}

}
