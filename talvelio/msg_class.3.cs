/*
 * Converts several structured records between typed objects and the tagged CMsg form. In each
 * class, Load reads fields from a CMsg by numeric tag, ToMsg builds a new CMsg under the same
 * tags, and ToString renders the fields as text through the CMsgBase dump helpers. Every class
 * fixes its message number in the constructor. That number checks incoming messages in Load and
 * stamps outgoing ones in ToMsg, so a ToMsg result is shaped for Load on the same class. Nested
 * records are handled by calling the child's own Load, ToMsg or ToString, so a message tree is
 * walked recursively, and repeated records live in ObservableCollection fields that Load refills
 * in place rather than replacing.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Security.Cryptography;
using talvelio;

namespace talvelio
{
	/// <summary>
	/// Carries two strings read with GetStrVal, two repeated child records and one single child; it
	/// is the only class here with string fields.
	/// </summary>
	public class M_IrCapFloorStrat : CMsgBase
	{
		public string sPayTmPt;
		public string sPayRcvSect;
		/// <summary>
		/// Null until a Load sees tag 4631; once created, the same instance is kept and only its
		/// contents change on later loads.
		/// </summary>
		public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
		public ObservableCollection<M_IrCapFloorStratMon> maIrCapFloorStratMon;
		public M_IrCapFloorStratCpn mIrCapFloorStratCpn;


		public M_IrCapFloorStrat()
		{
			// Message number checked by CheckMsgNum in Load and passed to the CMsg constructor in
			// ToMsg, so changing it changes both directions together.
			m_iMsgNum = 4344;
			m_sMsgName = "M_IrCapFloorStrat";
		}

		/// <summary>
		/// Fills this object from p_pMsg; a null message returns before anything is touched, so
		/// every field keeps its prior value.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}

			// Compares the expected number with the number the message reports for itself before
			// any field is read; the outcome of a mismatch is decided in CMsgBase.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> tmpArr = null;
			// Assigned with no presence test, so each Load replaces the earlier strings with
			// whatever GetStrVal returns for tags 378 and 772.
			this.sPayTmPt = p_pMsg.GetStrVal(378);
			this.sPayRcvSect = p_pMsg.GetStrVal(772);
			tmpArr = p_pMsg.GetMsgArr(4631);
			if (tmpArr != null)
			{
				// When the tag is absent the collection is left as it was, which is null on a fresh
				// object.
				if (this.maIrCpnSchedule == null)
					this.maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
				// Clearing the existing instance instead of assigning a new one keeps any holder
				// of the collection reference, such as a data binding, attached; it sees a Reset
				// notification followed by one Add per element. A present tag with zero entries
				// leaves the collection empty, not null.
				this.maIrCpnSchedule.Clear();
				foreach (CMsg i in tmpArr)
				{
					// Each entry gets a fresh child object, so loaded entries share no state with
					// objects from earlier loads.
					M_IrCpnSchedule d = new M_IrCpnSchedule();
					d.Load(i);
					this.maIrCpnSchedule.Add(d);
				}
			}
			// Read independently of tag 4631, so one list can be refreshed while the other keeps
			// entries from an earlier message.
			tmpArr = p_pMsg.GetMsgArr(4966);
			if (tmpArr != null)
			{
				if (this.maIrCapFloorStratMon == null)
					this.maIrCapFloorStratMon = new ObservableCollection<M_IrCapFloorStratMon>();
				this.maIrCapFloorStratMon.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_IrCapFloorStratMon d = new M_IrCapFloorStratMon();
					d.Load(i);
					this.maIrCapFloorStratMon.Add(d);
				}
			}
			// Whatever GetMsgVal returns for 4972, null included, is handed to the new child's
			// Load, so the child decides how an absent record is treated.
			this.mIrCapFloorStratCpn = new M_IrCapFloorStratCpn();
			this.mIrCapFloorStratCpn.Load(p_pMsg.GetMsgVal(4972));
		}

		/// <summary>
		/// Builds a new CMsg from the current fields without changing this object. The strings go
		/// to SetValue as they are, with no null test, while collections and child records are
		/// written only when non-null.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg tmpMsg = new CMsg(m_iMsgNum);
			tmpMsg.SetValue(378,this.sPayTmPt);
			tmpMsg.SetValue(772,this.sPayRcvSect);
			if (this.maIrCpnSchedule != null)
			{
				foreach (M_IrCpnSchedule i in this.maIrCpnSchedule)
				{
					// Every element is written under the same tag 4631, in collection order; three
					// schedule entries give three SetValue calls with 4631. A null or empty
					// collection writes nothing, so the output does not tell the two apart.
					tmpMsg.SetValue(4631, i.ToMsg());
				}
			}
			if (this.maIrCapFloorStratMon != null)
			{
				foreach (M_IrCapFloorStratMon i in this.maIrCapFloorStratMon)
				{
					tmpMsg.SetValue(4966, i.ToMsg());
				}
			}
			if (this.mIrCapFloorStratCpn != null)
				tmpMsg.SetValue(4972,this.mIrCapFloorStratCpn.ToMsg());
			return tmpMsg;
		}

		/// <summary>
		/// DumpBegin opens the text with the message number and name, DumpTag adds scalar and child
		/// fields, and DumpEnd closes it before the builder is turned into a string.
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(sb, "sPayTmPt", this.sPayTmPt);
			DumpTag(sb, "sPayRcvSect", this.sPayRcvSect);
			if (this.maIrCpnSchedule != null)
			{
				// A collection prints as its name and an opening bracket, one entry per element
				// prefixed with its index, then a closing bracket; two entries yield "row[0] " and
				// "row[1] " before each element's own text. A null collection is skipped entirely,
				// while an empty one prints just the brackets.
				sb.Append("maIrCpnSchedule:[\n");
				for (int i = 0; i < maIrCpnSchedule.Count; i++)
				{
					// The loop adds no newline after an element, so any break between rows comes
					// from the element's own ToString.
					sb.Append(string.Format("row[{0}] ",i) + this.maIrCpnSchedule[i].ToString());
				}
				sb.Append("]\n");
			}
			if (this.maIrCapFloorStratMon != null)
			{
				sb.Append("maIrCapFloorStratMon:[\n");
				for (int i = 0; i < maIrCapFloorStratMon.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maIrCapFloorStratMon[i].ToString());
				}
				sb.Append("]\n");
			}
			// Placed after both lists, so the coupon child appears last, just before DumpEnd.
			DumpTag(sb, "mIrCapFloorStratCpn", this.mIrCapFloorStratCpn);

			DumpEnd(sb);
			return sb.ToString();
		}
	};

	/// <summary>
	/// Same fields and tags as M_StarPrdicAutoRange except for the message number, 4313 here, and
	/// the payoff child, which is read and written under tag 4936.
	/// </summary>
	public class M_StarPrdicBarr : CMsgBase
	{
		public M_McParam mMcParam;
		public M_SensitivityB mSensitivityB;
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		/// <summary>
		/// M_RateCrvB appears both as this repeated field under tag 4536 and as the single mDcntCrv
		/// under tag 4537; the tag, not the type, decides which field a record lands in.
		/// </summary>
		public ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_MonDataStarPrdic mMonDataStarPrdic;
		public M_StarPrdicSched mStarPrdicSched;
		public M_StarPrdicBarrPayoff mStarPrdicBarrPayoff;


		public M_StarPrdicBarr()
		{
			m_iMsgNum = 4313;
			m_sMsgName = "M_StarPrdicBarr";
		}

		/// <summary>
		/// A null message returns at once, leaving all ten fields as they were.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> tmpArr = null;
			// Each single sub-message is replaced by a fresh object on every Load, even when its
			// tag is missing.
			this.mMcParam = new M_McParam();
			this.mMcParam.Load(p_pMsg.GetMsgVal(4529));
			this.mSensitivityB = new M_SensitivityB();
			this.mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			// On a second Load whose message lacks tag 4533, the underlying specs from the first
			// load survive next to freshly replaced single children, so the object can hold data
			// from two messages.
			tmpArr = p_pMsg.GetMsgArr(4533);
			if (tmpArr != null)
			{
				if (this.maUnderSpecB == null)
					this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				this.maUnderSpecB.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_UnderSpecB d = new M_UnderSpecB();
					d.Load(i);
					this.maUnderSpecB.Add(d);
				}
			}
			tmpArr = p_pMsg.GetMsgArr(4534);
			if (tmpArr != null)
			{
				if (this.maUnderData == null)
					this.maUnderData = new ObservableCollection<M_UnderData>();
				this.maUnderData.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_UnderData d = new M_UnderData();
					d.Load(i);
					this.maUnderData.Add(d);
				}
			}
			this.mInstInfo = new M_InstInfo();
			this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			tmpArr = p_pMsg.GetMsgArr(4536);
			if (tmpArr != null)
			{
				if (this.maRisklessCrv == null)
					this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				this.maRisklessCrv.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_RateCrvB d = new M_RateCrvB();
					d.Load(i);
					this.maRisklessCrv.Add(d);
				}
			}
			// A separate M_RateCrvB instance from any in maRisklessCrv, even when the message
			// holds matching curve data under both tags.
			this.mDcntCrv = new M_RateCrvB();
			this.mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			this.mMonDataStarPrdic = new M_MonDataStarPrdic();
			this.mMonDataStarPrdic.Load(p_pMsg.GetMsgVal(4929));
			this.mStarPrdicSched = new M_StarPrdicSched();
			this.mStarPrdicSched.Load(p_pMsg.GetMsgVal(4930));
			this.mStarPrdicBarrPayoff = new M_StarPrdicBarrPayoff();
			this.mStarPrdicBarrPayoff.Load(p_pMsg.GetMsgVal(4936));
		}

		/// <summary>
		/// Writes each non-null field under its tag in declaration order; on an object that has
		/// been loaded, only the three collections can be missing from the output.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg tmpMsg = new CMsg(m_iMsgNum);
			if (this.mMcParam != null)
				tmpMsg.SetValue(4529,this.mMcParam.ToMsg());
			if (this.mSensitivityB != null)
				tmpMsg.SetValue(4532,this.mSensitivityB.ToMsg());
			if (this.maUnderSpecB != null)
			{
				foreach (M_UnderSpecB i in this.maUnderSpecB)
				{
					tmpMsg.SetValue(4533, i.ToMsg());
				}
			}
			if (this.maUnderData != null)
			{
				foreach (M_UnderData i in this.maUnderData)
				{
					tmpMsg.SetValue(4534, i.ToMsg());
				}
			}
			if (this.mInstInfo != null)
				tmpMsg.SetValue(4535,this.mInstInfo.ToMsg());
			if (this.maRisklessCrv != null)
			{
				foreach (M_RateCrvB i in this.maRisklessCrv)
				{
					tmpMsg.SetValue(4536, i.ToMsg());
				}
			}
			if (this.mDcntCrv != null)
				tmpMsg.SetValue(4537,this.mDcntCrv.ToMsg());
			if (this.mMonDataStarPrdic != null)
				tmpMsg.SetValue(4929,this.mMonDataStarPrdic.ToMsg());
			if (this.mStarPrdicSched != null)
				tmpMsg.SetValue(4930,this.mStarPrdicSched.ToMsg());
			if (this.mStarPrdicBarrPayoff != null)
				tmpMsg.SetValue(4936,this.mStarPrdicBarrPayoff.ToMsg());
			return tmpMsg;
		}

		/// <summary>
		/// Prints the fields in declaration order, which matches the order ToMsg writes them.
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(sb, "mMcParam", this.mMcParam);
			DumpTag(sb, "mSensitivityB", this.mSensitivityB);
			if (this.maUnderSpecB != null)
			{
				sb.Append("maUnderSpecB:[\n");
				for (int i = 0; i < maUnderSpecB.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maUnderSpecB[i].ToString());
				}
				sb.Append("]\n");
			}
			if (this.maUnderData != null)
			{
				sb.Append("maUnderData:[\n");
				for (int i = 0; i < maUnderData.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maUnderData[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mInstInfo", this.mInstInfo);
			if (this.maRisklessCrv != null)
			{
				sb.Append("maRisklessCrv:[\n");
				for (int i = 0; i < maRisklessCrv.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maRisklessCrv[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mDcntCrv", this.mDcntCrv);
			DumpTag(sb, "mMonDataStarPrdic", this.mMonDataStarPrdic);
			DumpTag(sb, "mStarPrdicSched", this.mStarPrdicSched);
			DumpTag(sb, "mStarPrdicBarrPayoff", this.mStarPrdicBarrPayoff);

			DumpEnd(sb);
			return sb.ToString();
		}
	};

	/// <summary>
	/// Message 4309; differs from M_StarPrdicBarr only in its payoff child under tag 4932, so the
	/// two classes can be compared field by field when one is changed.
	/// </summary>
	public class M_StarPrdicAutoRange : CMsgBase
	{
		public M_McParam mMcParam;
		public M_SensitivityB mSensitivityB;
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		public ObservableCollection<M_UnderData> maUnderData;
		public M_InstInfo mInstInfo;
		public ObservableCollection<M_RateCrvB> maRisklessCrv;
		public M_RateCrvB mDcntCrv;
		public M_MonDataStarPrdic mMonDataStarPrdic;
		public M_StarPrdicSched mStarPrdicSched;
		/// <summary>
		/// Its tag 4932 appears in both Load and ToMsg, and the two must stay matched for a ToMsg
		/// result to load back into this field.
		/// </summary>
		public M_StarPrdicAutoRangePayoff mStarPrdicAutoRangePayoff;


		public M_StarPrdicAutoRange()
		{
			m_iMsgNum = 4309;
			m_sMsgName = "M_StarPrdicAutoRange";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> tmpArr = null;
			// The single sub-messages are always replaced, and after Load they are never null.
			this.mMcParam = new M_McParam();
			this.mMcParam.Load(p_pMsg.GetMsgVal(4529));
			this.mSensitivityB = new M_SensitivityB();
			this.mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			// The three repeated fields are filled only from tags that are present, so whether
			// they are null after Load depends on what this and earlier messages carried.
			tmpArr = p_pMsg.GetMsgArr(4533);
			if (tmpArr != null)
			{
				if (this.maUnderSpecB == null)
					this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				this.maUnderSpecB.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_UnderSpecB d = new M_UnderSpecB();
					d.Load(i);
					this.maUnderSpecB.Add(d);
				}
			}
			tmpArr = p_pMsg.GetMsgArr(4534);
			if (tmpArr != null)
			{
				if (this.maUnderData == null)
					this.maUnderData = new ObservableCollection<M_UnderData>();
				this.maUnderData.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_UnderData d = new M_UnderData();
					d.Load(i);
					this.maUnderData.Add(d);
				}
			}
			this.mInstInfo = new M_InstInfo();
			this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			tmpArr = p_pMsg.GetMsgArr(4536);
			if (tmpArr != null)
			{
				if (this.maRisklessCrv == null)
					this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				this.maRisklessCrv.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_RateCrvB d = new M_RateCrvB();
					d.Load(i);
					this.maRisklessCrv.Add(d);
				}
			}
			this.mDcntCrv = new M_RateCrvB();
			this.mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			this.mMonDataStarPrdic = new M_MonDataStarPrdic();
			this.mMonDataStarPrdic.Load(p_pMsg.GetMsgVal(4929));
			this.mStarPrdicSched = new M_StarPrdicSched();
			this.mStarPrdicSched.Load(p_pMsg.GetMsgVal(4930));
			this.mStarPrdicAutoRangePayoff = new M_StarPrdicAutoRangePayoff();
			this.mStarPrdicAutoRangePayoff.Load(p_pMsg.GetMsgVal(4932));
		}

		/// <summary>
		/// On an object that was constructed but never loaded, every field is null, so no tagged
		/// fields are written and the result carries only the number 4309.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg tmpMsg = new CMsg(m_iMsgNum);
			if (this.mMcParam != null)
				tmpMsg.SetValue(4529,this.mMcParam.ToMsg());
			if (this.mSensitivityB != null)
				tmpMsg.SetValue(4532,this.mSensitivityB.ToMsg());
			if (this.maUnderSpecB != null)
			{
				foreach (M_UnderSpecB i in this.maUnderSpecB)
				{
					tmpMsg.SetValue(4533, i.ToMsg());
				}
			}
			if (this.maUnderData != null)
			{
				foreach (M_UnderData i in this.maUnderData)
				{
					tmpMsg.SetValue(4534, i.ToMsg());
				}
			}
			if (this.mInstInfo != null)
				tmpMsg.SetValue(4535,this.mInstInfo.ToMsg());
			if (this.maRisklessCrv != null)
			{
				foreach (M_RateCrvB i in this.maRisklessCrv)
				{
					tmpMsg.SetValue(4536, i.ToMsg());
				}
			}
			if (this.mDcntCrv != null)
				tmpMsg.SetValue(4537,this.mDcntCrv.ToMsg());
			if (this.mMonDataStarPrdic != null)
				tmpMsg.SetValue(4929,this.mMonDataStarPrdic.ToMsg());
			if (this.mStarPrdicSched != null)
				tmpMsg.SetValue(4930,this.mStarPrdicSched.ToMsg());
			if (this.mStarPrdicAutoRangePayoff != null)
				tmpMsg.SetValue(4932,this.mStarPrdicAutoRangePayoff.ToMsg());
			return tmpMsg;
		}

		public override String ToString()
		{
			StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			DumpTag(sb, "mMcParam", this.mMcParam);
			DumpTag(sb, "mSensitivityB", this.mSensitivityB);
			if (this.maUnderSpecB != null)
			{
				sb.Append("maUnderSpecB:[\n");
				for (int i = 0; i < maUnderSpecB.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maUnderSpecB[i].ToString());
				}
				sb.Append("]\n");
			}
			if (this.maUnderData != null)
			{
				sb.Append("maUnderData:[\n");
				for (int i = 0; i < maUnderData.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maUnderData[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mInstInfo", this.mInstInfo);
			if (this.maRisklessCrv != null)
			{
				sb.Append("maRisklessCrv:[\n");
				for (int i = 0; i < maRisklessCrv.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maRisklessCrv[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mDcntCrv", this.mDcntCrv);
			DumpTag(sb, "mMonDataStarPrdic", this.mMonDataStarPrdic);
			DumpTag(sb, "mStarPrdicSched", this.mStarPrdicSched);
			DumpTag(sb, "mStarPrdicAutoRangePayoff", this.mStarPrdicAutoRangePayoff);

			DumpEnd(sb);
			return sb.ToString();
		}
	};

	/// <summary>
	/// Message 4287; shares its tags with M_HbSwapCondFixedFlterCancel except for its final child
	/// under 4907, and it has no child under 4902.
	/// </summary>
	public class M_HbSwapCondFloatFlter : CMsgBase
	{
		/// <summary>
		/// Uses tag 2369, well apart from the 4897–4907 range of the other fields;
		/// M_HbSwapCondFixedFlterCancel uses the same tag for the same element type.
		/// </summary>
		public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
		public M_HbNotionalInfo mHbNotionalInfo;
		public ObservableCollection<M_HbAssetData> maHbAssetData;
		public M_HbQuanto mHbQuanto;
		public M_HbEffSensParam mHbEffSensParam;
		public M_HbHwMcParam mHbHwMcParam;
		public M_HbIrNoteSide mHbIrNoteSide;
		public M_HbCondFloatFlter mHbCondFloatFlter;


		public M_HbSwapCondFloatFlter()
		{
			m_iMsgNum = 4287;
			m_sMsgName = "M_HbSwapCondFloatFlter";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> tmpArr = null;
			// If tag 2369 is absent, the collection is left unchanged.
			tmpArr = p_pMsg.GetMsgArr(2369);
			if (tmpArr != null)
			{
				if (this.maZalravikUnderCorr == null)
					this.maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
				this.maZalravikUnderCorr.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_ZalravikUnderCorr d = new M_ZalravikUnderCorr();
					d.Load(i);
					this.maZalravikUnderCorr.Add(d);
				}
			}
			// Replaced on each non-null Load, whatever the message holds under 4897.
			this.mHbNotionalInfo = new M_HbNotionalInfo();
			this.mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
			tmpArr = p_pMsg.GetMsgArr(4898);
			if (tmpArr != null)
			{
				if (this.maHbAssetData == null)
					this.maHbAssetData = new ObservableCollection<M_HbAssetData>();
				this.maHbAssetData.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_HbAssetData d = new M_HbAssetData();
					d.Load(i);
					this.maHbAssetData.Add(d);
				}
			}
			this.mHbQuanto = new M_HbQuanto();
			this.mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
			this.mHbEffSensParam = new M_HbEffSensParam();
			this.mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
			this.mHbHwMcParam = new M_HbHwMcParam();
			this.mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
			this.mHbIrNoteSide = new M_HbIrNoteSide();
			this.mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
			this.mHbCondFloatFlter = new M_HbCondFloatFlter();
			this.mHbCondFloatFlter.Load(p_pMsg.GetMsgVal(4907));
		}

		/// <summary>
		/// The correlation list is written first, under 2369, then the remaining fields in
		/// declaration order.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg tmpMsg = new CMsg(m_iMsgNum);
			if (this.maZalravikUnderCorr != null)
			{
				foreach (M_ZalravikUnderCorr i in this.maZalravikUnderCorr)
				{
					tmpMsg.SetValue(2369, i.ToMsg());
				}
			}
			if (this.mHbNotionalInfo != null)
				tmpMsg.SetValue(4897,this.mHbNotionalInfo.ToMsg());
			if (this.maHbAssetData != null)
			{
				foreach (M_HbAssetData i in this.maHbAssetData)
				{
					tmpMsg.SetValue(4898, i.ToMsg());
				}
			}
			if (this.mHbQuanto != null)
				tmpMsg.SetValue(4899,this.mHbQuanto.ToMsg());
			if (this.mHbEffSensParam != null)
				tmpMsg.SetValue(4901,this.mHbEffSensParam.ToMsg());
			if (this.mHbHwMcParam != null)
				tmpMsg.SetValue(4903,this.mHbHwMcParam.ToMsg());
			if (this.mHbIrNoteSide != null)
				tmpMsg.SetValue(4904,this.mHbIrNoteSide.ToMsg());
			if (this.mHbCondFloatFlter != null)
				tmpMsg.SetValue(4907,this.mHbCondFloatFlter.ToMsg());
			return tmpMsg;
		}

		/// <summary>
		/// A null list, as on a fresh object, is left out of the dump rather than printed as empty
		/// brackets.
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			if (this.maZalravikUnderCorr != null)
			{
				sb.Append("maZalravikUnderCorr:[\n");
				for (int i = 0; i < maZalravikUnderCorr.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maZalravikUnderCorr[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mHbNotionalInfo", this.mHbNotionalInfo);
			if (this.maHbAssetData != null)
			{
				sb.Append("maHbAssetData:[\n");
				for (int i = 0; i < maHbAssetData.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maHbAssetData[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mHbQuanto", this.mHbQuanto);
			DumpTag(sb, "mHbEffSensParam", this.mHbEffSensParam);
			DumpTag(sb, "mHbHwMcParam", this.mHbHwMcParam);
			DumpTag(sb, "mHbIrNoteSide", this.mHbIrNoteSide);
			DumpTag(sb, "mHbCondFloatFlter", this.mHbCondFloatFlter);

			DumpEnd(sb);
			return sb.ToString();
		}
	};

	/// <summary>
	/// Message 4286; like M_HbSwapCondFloatFlter, with an extra M_HbCancelable child under 4902 and
	/// an M_HbCondFixedFlter child under 4906 in place of the 4907 child.
	/// </summary>
	public class M_HbSwapCondFixedFlterCancel : CMsgBase
	{
		public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
		public M_HbNotionalInfo mHbNotionalInfo;
		public ObservableCollection<M_HbAssetData> maHbAssetData;
		public M_HbQuanto mHbQuanto;
		public M_HbEffSensParam mHbEffSensParam;
		/// <summary>
		/// The field that sets this class apart; it sits between mHbEffSensParam and mHbHwMcParam
		/// in Load, ToMsg and ToString alike.
		/// </summary>
		public M_HbCancelable mHbCancelable;
		public M_HbHwMcParam mHbHwMcParam;
		public M_HbIrNoteSide mHbIrNoteSide;
		public M_HbCondFixedFlter mHbCondFixedFlter;


		public M_HbSwapCondFixedFlterCancel()
		{
			m_iMsgNum = 4286;
			m_sMsgName = "M_HbSwapCondFixedFlterCancel";
		}

		/// <summary>
		/// Nine fields: two repeated ones refilled in place when their tags appear, and seven
		/// single ones replaced by new objects on each non-null message.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> tmpArr = null;
			tmpArr = p_pMsg.GetMsgArr(2369);
			if (tmpArr != null)
			{
				if (this.maZalravikUnderCorr == null)
					this.maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
				this.maZalravikUnderCorr.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_ZalravikUnderCorr d = new M_ZalravikUnderCorr();
					d.Load(i);
					this.maZalravikUnderCorr.Add(d);
				}
			}
			this.mHbNotionalInfo = new M_HbNotionalInfo();
			this.mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
			tmpArr = p_pMsg.GetMsgArr(4898);
			if (tmpArr != null)
			{
				if (this.maHbAssetData == null)
					this.maHbAssetData = new ObservableCollection<M_HbAssetData>();
				this.maHbAssetData.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_HbAssetData d = new M_HbAssetData();
					d.Load(i);
					this.maHbAssetData.Add(d);
				}
			}
			this.mHbQuanto = new M_HbQuanto();
			this.mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
			this.mHbEffSensParam = new M_HbEffSensParam();
			this.mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
			// Loaded from tag 4902, which falls between 4901 and 4903 in the tag sequence the
			// other Hb classes use.
			this.mHbCancelable = new M_HbCancelable();
			this.mHbCancelable.Load(p_pMsg.GetMsgVal(4902));
			this.mHbHwMcParam = new M_HbHwMcParam();
			this.mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
			this.mHbIrNoteSide = new M_HbIrNoteSide();
			this.mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
			this.mHbCondFixedFlter = new M_HbCondFixedFlter();
			this.mHbCondFixedFlter.Load(p_pMsg.GetMsgVal(4906));
		}

		/// <summary>
		/// Null fields are skipped one by one, so a partly filled object still produces a message
		/// holding just the fields it has.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg tmpMsg = new CMsg(m_iMsgNum);
			if (this.maZalravikUnderCorr != null)
			{
				foreach (M_ZalravikUnderCorr i in this.maZalravikUnderCorr)
				{
					tmpMsg.SetValue(2369, i.ToMsg());
				}
			}
			if (this.mHbNotionalInfo != null)
				tmpMsg.SetValue(4897,this.mHbNotionalInfo.ToMsg());
			if (this.maHbAssetData != null)
			{
				foreach (M_HbAssetData i in this.maHbAssetData)
				{
					tmpMsg.SetValue(4898, i.ToMsg());
				}
			}
			if (this.mHbQuanto != null)
				tmpMsg.SetValue(4899,this.mHbQuanto.ToMsg());
			if (this.mHbEffSensParam != null)
				tmpMsg.SetValue(4901,this.mHbEffSensParam.ToMsg());
			if (this.mHbCancelable != null)
				tmpMsg.SetValue(4902,this.mHbCancelable.ToMsg());
			if (this.mHbHwMcParam != null)
				tmpMsg.SetValue(4903,this.mHbHwMcParam.ToMsg());
			if (this.mHbIrNoteSide != null)
				tmpMsg.SetValue(4904,this.mHbIrNoteSide.ToMsg());
			if (this.mHbCondFixedFlter != null)
				tmpMsg.SetValue(4906,this.mHbCondFixedFlter.ToMsg());
			return tmpMsg;
		}

		public override String ToString()
		{
			StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			if (this.maZalravikUnderCorr != null)
			{
				sb.Append("maZalravikUnderCorr:[\n");
				for (int i = 0; i < maZalravikUnderCorr.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maZalravikUnderCorr[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mHbNotionalInfo", this.mHbNotionalInfo);
			if (this.maHbAssetData != null)
			{
				sb.Append("maHbAssetData:[\n");
				for (int i = 0; i < maHbAssetData.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maHbAssetData[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mHbQuanto", this.mHbQuanto);
			DumpTag(sb, "mHbEffSensParam", this.mHbEffSensParam);
			DumpTag(sb, "mHbCancelable", this.mHbCancelable);
			DumpTag(sb, "mHbHwMcParam", this.mHbHwMcParam);
			DumpTag(sb, "mHbIrNoteSide", this.mHbIrNoteSide);
			DumpTag(sb, "mHbCondFixedFlter", this.mHbCondFixedFlter);

			DumpEnd(sb);
			return sb.ToString();
		}
	};

	/// <summary>
	/// Message 4282; holds two repeated result records and one single price record, with no
	/// strings.
	/// </summary>
	public class M_HbStarNoteOut : CMsgBase
	{
		public ObservableCollection<M_IrHwCalibParamOut> maIrHwCalibParamOut;
		public ObservableCollection<M_HbNoteEffSens> maHbNoteEffSens;
		public M_HbStarNotePrice mHbStarNotePrice;


		public M_HbStarNoteOut()
		{
			m_iMsgNum = 4282;
			m_sMsgName = "M_HbStarNoteOut";
		}

		/// <summary>
		/// If neither tag 4660 nor 4915 is present, only mHbStarNotePrice changes.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
			{
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> tmpArr = null;
			// If the tag is absent the list stays as it was.
			tmpArr = p_pMsg.GetMsgArr(4660);
			if (tmpArr != null)
			{
				if (this.maIrHwCalibParamOut == null)
					this.maIrHwCalibParamOut = new ObservableCollection<M_IrHwCalibParamOut>();
				this.maIrHwCalibParamOut.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_IrHwCalibParamOut d = new M_IrHwCalibParamOut();
					d.Load(i);
					this.maIrHwCalibParamOut.Add(d);
				}
			}
			// Handled independently of tag 4660, so one list can be refreshed while the other
			// keeps entries from an earlier message.
			tmpArr = p_pMsg.GetMsgArr(4915);
			if (tmpArr != null)
			{
				if (this.maHbNoteEffSens == null)
					this.maHbNoteEffSens = new ObservableCollection<M_HbNoteEffSens>();
				this.maHbNoteEffSens.Clear();
				foreach (CMsg i in tmpArr)
				{
					M_HbNoteEffSens d = new M_HbNoteEffSens();
					d.Load(i);
					this.maHbNoteEffSens.Add(d);
				}
			}
			// A new price object after every non-null Load, built whether or not 4920 is present.
			this.mHbStarNotePrice = new M_HbStarNotePrice();
			this.mHbStarNotePrice.Load(p_pMsg.GetMsgVal(4920));
		}

		/// <summary>
		/// Both lists are written element by element under 4660 and 4915; an empty list adds
		/// nothing to the message.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg tmpMsg = new CMsg(m_iMsgNum);
			if (this.maIrHwCalibParamOut != null)
			{
				foreach (M_IrHwCalibParamOut i in this.maIrHwCalibParamOut)
				{
					tmpMsg.SetValue(4660, i.ToMsg());
				}
			}
			if (this.maHbNoteEffSens != null)
			{
				foreach (M_HbNoteEffSens i in this.maHbNoteEffSens)
				{
					tmpMsg.SetValue(4915, i.ToMsg());
				}
			}
			if (this.mHbStarNotePrice != null)
				tmpMsg.SetValue(4920,this.mHbStarNotePrice.ToMsg());
			return tmpMsg;
		}

		/// <summary>
		/// Prints the two lists in bracketed row form, then the price record through DumpTag; how
		/// DumpTag renders a null child is decided in CMsgBase.
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			if (this.maIrHwCalibParamOut != null)
			{
				sb.Append("maIrHwCalibParamOut:[\n");
				for (int i = 0; i < maIrHwCalibParamOut.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maIrHwCalibParamOut[i].ToString());
				}
				sb.Append("]\n");
			}
			if (this.maHbNoteEffSens != null)
			{
				sb.Append("maHbNoteEffSens:[\n");
				for (int i = 0; i < maHbNoteEffSens.Count; i++)
				{
					sb.Append(string.Format("row[{0}] ",i) + this.maHbNoteEffSens[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mHbStarNotePrice", this.mHbStarNotePrice);

			DumpEnd(sb);
			return sb.ToString();
		}
	};
}
