/*
 * Defines message classes that each derive from CMsgBase and convert between a typed object and a
 * CMsg tree. Each constructor fixes the message number and display name. Load compares that number
 * with the incoming message, then copies scalar tags, nested single blocks and repeated row arrays
 * into fields. ToMsg writes the same tags into a newly built CMsg, and ToString builds a text dump
 * through the base DumpBegin, DumpTag and DumpEnd helpers. Nested blocks and array rows are read
 * and written by calling the child class's own Load and ToMsg, so a whole message tree is
 * processed by recursion through these classes.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
	/// <summary>
	/// Carries one scalar count, one row array of M_UnderMon and one more scalar, handled in the
	/// same tag order 4440, 4441, 5094 by Load, ToMsg and ToString.
	/// </summary>
	public class M_MonDataStar : CMsgBase {
		
		// 3402: 기초자산 StarModel의 과거 월별 평균값
		public ObservableCollection<M_UnderMon> maUnderMon = null; // 4441: 기초자산주식 StarModel의 과거 월별 평균값
		public int? iAvgDaysPassed = null; // 4440: 월별 평균값의 결과갯수
		public int? iNoAvgDays = null; // 5094: Month Avg 모형일에서의 일수(rebate화면에서 사용하며.. 이때는 유니버셜 콜이 아닌 평균가격 전송모형 계산시 일수를 보냄..)
		
		/// <summary>
		/// The number set here is both what Load checks the incoming message against and what ToMsg
		/// stamps onto the outgoing CMsg, so it must match the number the other side uses for this
		/// message.
		/// </summary>
		public M_MonDataStar() :base() {
			m_iMsgNum = 3402;
			m_sMsgName = "M_MonDataStar";
		}
		
		/// <summary>
		/// Returns without touching any field when given null. The two scalars are overwritten on
		/// every other call, but maUnderMon changes only when tag 4441 is present.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			// Compares the expected number with the one the incoming message reports about itself;
			// what follows a mismatch is decided in CMsgBase.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _MsgArr = null; 
			
			iAvgDaysPassed = p_pMsg.GetIntVal(4440);
			_MsgArr = p_pMsg.GetMsgArr(4441);
			// The collection is created on first use and then cleared rather than replaced, so an
			// existing instance, and anything observing it, is reused. For example, a first load
			// with 3 rows followed by a message carrying 2 rows leaves exactly 2. When the tag is
			// absent, the rows from an earlier Load stay as they were.
			if (_MsgArr != null) {
				if (maUnderMon == null) {
					maUnderMon = new ObservableCollection<M_UnderMon>();
				}
				maUnderMon.Clear();
				foreach (CMsg _DataMsg in _MsgArr) {
					// Each row gets a fresh M_UnderMon, whose own Load parses the nested message
					// and checks its number.
					M_UnderMon _M_UnderMon = new M_UnderMon();
					_M_UnderMon.Load(_DataMsg);
					maUnderMon.Add(_M_UnderMon);
				}
			}
			iNoAvgDays = p_pMsg.GetIntVal(5094);
			
		}

		/// <summary>
		/// Builds a new CMsg instead of updating one. Scalars are passed to SetValue even when they
		/// are null. Each row of maUnderMon is passed under the shared tag 4441 in collection
		/// order, so a null or empty collection makes no call for that tag.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			_Msg.SetValue(4440, iAvgDaysPassed);
			if (maUnderMon != null) {
				foreach (M_UnderMon _row in maUnderMon) {
					_Msg.SetValue(4441, _row.ToMsg());
				}

			}

			_Msg.SetValue(5094, iNoAvgDays);

			
			return _Msg;
		}

		/// <summary>
		/// A null collection is left out of the dump entirely, while an empty one still prints its
		/// opening and closing bracket lines. Each row is prefixed with its zero-based index, so
		/// two rows print as row[0] and then row[1].
		/// </summary>
		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(_SB, "iAvgDaysPassed", iAvgDaysPassed);
			if (maUnderMon != null) {
				_SB.Append("maUnderMon:[\n");
				for (int i = 0; i < maUnderMon.Count; i++) {
					_SB.Append(string.Format("row[{0}] ", i) + maUnderMon[i]);
				}

				_SB.Append("]\n");
			}
			DumpTag(_SB, "iNoAvgDays", iNoAvgDays);
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
namespace talvelio {
	/// <summary>
	/// Used in this document as the row type of M_MonDataStar.maUnderMon. It holds one price and
	/// five blocks of the same M_StarBarrHitInfo type, each under its own tag.
	/// </summary>
	public class M_UnderMon : CMsgBase {
		
		// 3401: 기초자산 월별 가격정보
		public M_StarBarrHitInfo mStarBarrHitInfo = null; // 893
		public M_StarBarrHitInfo mStarSubBarrHitInfo = null; // 894
		public M_StarBarrHitInfo mStarMaturBarrHitInfo = null; // 895
		public double? dAvgPrice = null; // 899
		public M_StarBarrHitInfo mStarSwitBarrHitInfo = null; // 2743: StarModel에서 사용하는 StarBarrHitInfo(ZalravikService 내부에서는 리만과 같이 사용함)
		public M_StarBarrHitInfo mStarMaturBarrHitInfo2 = null; // 2761: StarModel에서 변형만기베리어 만기베리어용  사용하는 StarBarrHitInfo(ZalravikService 내부에서는 리만과 같이 사용함)
		
		public M_UnderMon() :base() {
			m_iMsgNum = 3401;
			m_sMsgName = "M_UnderMon";
		}
		
		/// <summary>
		/// Each of the five nested block fields is replaced by a new instance on every non-null
		/// call, whether or not the message contains its tag, so after such a Load none of them is
		/// null. What a block holds when its tag is missing depends on what M_StarBarrHitInfo.Load
		/// does with the GetMsgVal result.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mStarBarrHitInfo = new M_StarBarrHitInfo();
			mStarBarrHitInfo.Load(p_pMsg.GetMsgVal(893));
			mStarSubBarrHitInfo = new M_StarBarrHitInfo();
			mStarSubBarrHitInfo.Load(p_pMsg.GetMsgVal(894));
			mStarMaturBarrHitInfo = new M_StarBarrHitInfo();
			mStarMaturBarrHitInfo.Load(p_pMsg.GetMsgVal(895));
			
			dAvgPrice = p_pMsg.GetDblVal(899);
			mStarSwitBarrHitInfo = new M_StarBarrHitInfo();
			mStarSwitBarrHitInfo.Load(p_pMsg.GetMsgVal(2743));
			mStarMaturBarrHitInfo2 = new M_StarBarrHitInfo();
			mStarMaturBarrHitInfo2.Load(p_pMsg.GetMsgVal(2761));
			
		}

		/// <summary>
		/// Unlike Load, which always creates the blocks, ToMsg skips any block that is null. An
		/// object built by the constructor alone, given only dAvgPrice, makes just the one SetValue
		/// call for tag 899.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			if (mStarBarrHitInfo != null) {
				_Msg.SetValue(893, mStarBarrHitInfo.ToMsg());

			}

			if (mStarSubBarrHitInfo != null) {
				_Msg.SetValue(894, mStarSubBarrHitInfo.ToMsg());

			}

			if (mStarMaturBarrHitInfo != null) {
				_Msg.SetValue(895, mStarMaturBarrHitInfo.ToMsg());

			}

			_Msg.SetValue(899, dAvgPrice);
			if (mStarSwitBarrHitInfo != null) {
				_Msg.SetValue(2743, mStarSwitBarrHitInfo.ToMsg());

			}

			if (mStarMaturBarrHitInfo2 != null) {
				_Msg.SetValue(2761, mStarMaturBarrHitInfo2.ToMsg());

			}

			
			return _Msg;
		}

		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(_SB, "mStarBarrHitInfo", mStarBarrHitInfo);
			DumpTag(_SB, "mStarSubBarrHitInfo", mStarSubBarrHitInfo);
			DumpTag(_SB, "mStarMaturBarrHitInfo", mStarMaturBarrHitInfo);
			DumpTag(_SB, "dAvgPrice", dAvgPrice);
			DumpTag(_SB, "mStarSwitBarrHitInfo", mStarSwitBarrHitInfo);
			DumpTag(_SB, "mStarMaturBarrHitInfo2", mStarMaturBarrHitInfo2);
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
namespace talvelio {
	/// <summary>
	/// Holds a surface type string and a row array of M_VolElmt, with the same reuse rules for the
	/// array as the other array-carrying classes here.
	/// </summary>
	public class M_VolData : CMsgBase {
		
		// 3397: Term별 Volatility 리스트
		public String sVolSurfaceType = null; // 884: BFO, 전체, ATM
		public ObservableCollection<M_VolElmt> maVolSurface = null; // 885: VolSurfaceType: 전체이고, 현재값이나 Forward Vol값인 경우에 사용
		
		public M_VolData() :base() {
			m_iMsgNum = 3397;
			m_sMsgName = "M_VolData";
		}
		
		/// <summary>
		/// sVolSurfaceType is overwritten on every non-null call, but maVolSurface is cleared and
		/// refilled only when tag 885 is present.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _MsgArr = null; 
			
			sVolSurfaceType = p_pMsg.GetStrVal(884);
			_MsgArr = p_pMsg.GetMsgArr(885);
			if (_MsgArr != null) {
				if (maVolSurface == null) {
					maVolSurface = new ObservableCollection<M_VolElmt>();
				}
				maVolSurface.Clear();
				foreach (CMsg _DataMsg in _MsgArr) {
					M_VolElmt _M_VolElmt = new M_VolElmt();
					_M_VolElmt.Load(_DataMsg);
					maVolSurface.Add(_M_VolElmt);
				}
			}
		}

		/// <summary>
		/// The surface type is always written, even when null. Rows follow under tag 885, one
		/// SetValue call per element in collection order.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			_Msg.SetValue(884, sVolSurfaceType);
			if (maVolSurface != null) {
				foreach (M_VolElmt _row in maVolSurface) {
					_Msg.SetValue(885, _row.ToMsg());
				}

			}

			
			return _Msg;
		}

		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(_SB, "sVolSurfaceType", sVolSurfaceType);
			if (maVolSurface != null) {
				_SB.Append("maVolSurface:[\n");
				for (int i = 0; i < maVolSurface.Count; i++) {
					_SB.Append(string.Format("row[{0}] ", i) + maVolSurface[i]);
				}

				_SB.Append("]\n");
			}
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
namespace talvelio {
	/// <summary>
	/// Used in this document as the row type of M_CreditCrvParam.maTivMatur, where each instance is
	/// loaded from one element of array tag 695.
	/// </summary>
	public class M_Tiv : CMsgBase {
		
		// 2143: 날짜와 Tenor를 전송하기 위한 구조
		public String nDate = null; // 198
		public String sDateType = null; // 775
		public String sMatur = null; // 800
		
		public M_Tiv() :base() {
			m_iMsgNum = 2143;
			m_sMsgName = "M_Tiv";
		}
		
		/// <summary>
		/// nDate is a String filled through GetDateVal, so its text form is whatever that accessor
		/// returns. ToMsg passes the same string back to SetValue unchanged, with no parsing in
		/// between.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			nDate = p_pMsg.GetDateVal(198);
				
			
			
			sDateType = p_pMsg.GetStrVal(775);
				
			
			sMatur = p_pMsg.GetStrVal(800);
				
			
		}

		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			_Msg.SetValue(198, nDate);

			
			_Msg.SetValue(775, sDateType);

			
			_Msg.SetValue(800, sMatur);

			
			return _Msg;
		}

		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(_SB, "nDate", nDate);
			DumpTag(_SB, "sDateType", sDateType);
			DumpTag(_SB, "sMatur", sMatur);
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
namespace talvelio {
	/// <summary>
	/// Holds only scalar tags, so Load, ToMsg and ToString each touch the three fields in the same
	/// order: 6, 7, 8.
	/// </summary>
	public class M_SysReject : CMsgBase {
		
		// 10: 수신한 메시지의 오류 사유에 대한 시스템 Reject 메시지
		public int? iSysCode = null; // 6: 정의: M_SysReject_Code.sq
		public String sSysReasonText = null; // 7: 수신한 메시지의 오류 사유 내용
		public int? iSysRefMsgNo = null; // 8: 오류가 발생한 메시지의 메시지 번호
		
		public M_SysReject() :base() {
			m_iMsgNum = 10;
			m_sMsgName = "M_SysReject";
		}
		
		/// <summary>
		/// After a non-null message passes the number check, all three fields are overwritten with
		/// whatever the accessors return. No field keeps its earlier value.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			iSysCode = p_pMsg.GetIntVal(6);
			sSysReasonText = p_pMsg.GetStrVal(7);
			iSysRefMsgNo = p_pMsg.GetIntVal(8);
			
		}

		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			_Msg.SetValue(6, iSysCode);
			_Msg.SetValue(7, sSysReasonText);
			_Msg.SetValue(8, iSysRefMsgNo);

			
			return _Msg;
		}

		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(_SB, "iSysCode", iSysCode);
			DumpTag(_SB, "sSysReasonText", sSysReasonText);
			DumpTag(_SB, "iSysRefMsgNo", iSysRefMsgNo);
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
namespace talvelio {
	/// <summary>
	/// Maps message 4858. It has three repeated arrays (4892, 5799, 5800) and four single blocks.
	/// </summary>
	public class M_HbStarAutoRng : CMsgBase {
		
		// 4858: 25.09 메시지 일람표
		public M_InstInfo mInstInfo = null; // 4535
		public M_IrCpnSchedule mHbMtrSchedule = null; // 4864
		public ObservableCollection<M_HbRdmSchedule> maHbRdmSchedule = null; // 4892
		public M_HbStarRngMon mHbStarRngMon = null; // 5059
		public M_HbStarAutoRngPayoff mHbStarAutoRngPayoff = null; // 5798
		public ObservableCollection<M_HbStarRngChancePayoff> maHbStarRngChancePayoff = null; // 5799
		public ObservableCollection<M_HbStarRngChanceMon> maHbStarRngChanceMon = null; // 5800
		
		public M_HbStarAutoRng() :base() {
			m_iMsgNum = 4858;
			m_sMsgName = "M_HbStarAutoRng";
		}
		
		/// <summary>
		/// Reads tags in the order 4535, 4864, 4892, 5059, 5798, 5799, 5800. The single _MsgArr
		/// variable is reassigned before each array, so each null check applies only to the array
		/// just fetched.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _MsgArr = null; 
			
			// The four single blocks are always replaced with new instances, but each of the three
			// collections keeps its earlier contents when its array tag is missing. A reused
			// object can therefore hold fresh blocks next to rows from an earlier Load.
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			mHbMtrSchedule = new M_IrCpnSchedule();
			mHbMtrSchedule.Load(p_pMsg.GetMsgVal(4864));
			_MsgArr = p_pMsg.GetMsgArr(4892);
			if (_MsgArr != null) {
				if (maHbRdmSchedule == null) {
					maHbRdmSchedule = new ObservableCollection<M_HbRdmSchedule>();
				}
				maHbRdmSchedule.Clear();
				foreach (CMsg _DataMsg in _MsgArr) {
					M_HbRdmSchedule _M_HbRdmSchedule = new M_HbRdmSchedule();
					_M_HbRdmSchedule.Load(_DataMsg);
					maHbRdmSchedule.Add(_M_HbRdmSchedule);
				}
			}
			mHbStarRngMon = new M_HbStarRngMon();
			mHbStarRngMon.Load(p_pMsg.GetMsgVal(5059));
			mHbStarAutoRngPayoff = new M_HbStarAutoRngPayoff();
			mHbStarAutoRngPayoff.Load(p_pMsg.GetMsgVal(5798));
			_MsgArr = p_pMsg.GetMsgArr(5799);
			if (_MsgArr != null) {
				if (maHbStarRngChancePayoff == null) {
					maHbStarRngChancePayoff = new ObservableCollection<M_HbStarRngChancePayoff>();
				}
				maHbStarRngChancePayoff.Clear();
				foreach (CMsg _DataMsg in _MsgArr) {
					M_HbStarRngChancePayoff _M_HbStarRngChancePayoff = new M_HbStarRngChancePayoff();
					_M_HbStarRngChancePayoff.Load(_DataMsg);
					maHbStarRngChancePayoff.Add(_M_HbStarRngChancePayoff);
				}
			}
			_MsgArr = p_pMsg.GetMsgArr(5800);
			if (_MsgArr != null) {
				if (maHbStarRngChanceMon == null) {
					maHbStarRngChanceMon = new ObservableCollection<M_HbStarRngChanceMon>();
				}
				maHbStarRngChanceMon.Clear();
				foreach (CMsg _DataMsg in _MsgArr) {
					M_HbStarRngChanceMon _M_HbStarRngChanceMon = new M_HbStarRngChanceMon();
					_M_HbStarRngChanceMon.Load(_DataMsg);
					maHbStarRngChanceMon.Add(_M_HbStarRngChanceMon);
				}
			}
			
		}

		/// <summary>
		/// Writes in the same tag order as Load. Null single blocks and null collections produce no
		/// SetValue call for their tags, and rows of each array are emitted in collection order.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			if (mInstInfo != null) {
				_Msg.SetValue(4535, mInstInfo.ToMsg());

			}

			if (mHbMtrSchedule != null) {
				_Msg.SetValue(4864, mHbMtrSchedule.ToMsg());

			}

			if (maHbRdmSchedule != null) {
				foreach (M_HbRdmSchedule _row in maHbRdmSchedule) {
					_Msg.SetValue(4892, _row.ToMsg());
				}

			}

			if (mHbStarRngMon != null) {
				_Msg.SetValue(5059, mHbStarRngMon.ToMsg());

			}

			if (mHbStarAutoRngPayoff != null) {
				_Msg.SetValue(5798, mHbStarAutoRngPayoff.ToMsg());

			}

			if (maHbStarRngChancePayoff != null) {
				foreach (M_HbStarRngChancePayoff _row in maHbStarRngChancePayoff) {
					_Msg.SetValue(5799, _row.ToMsg());
				}

			}

			if (maHbStarRngChanceMon != null) {
				foreach (M_HbStarRngChanceMon _row in maHbStarRngChanceMon) {
					_Msg.SetValue(5800, _row.ToMsg());
				}

			}

			
			return _Msg;
		}

		/// <summary>
		/// Interleaves DumpTag entries and bracketed row lists in field order. With two redemption
		/// rows, for example, the dump shows the maHbRdmSchedule opening bracket, then row[0] and
		/// row[1], then the closing bracket, before the next block.
		/// </summary>
		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(_SB, "mInstInfo", mInstInfo);
			DumpTag(_SB, "mHbMtrSchedule", mHbMtrSchedule);
			if (maHbRdmSchedule != null) {
				_SB.Append("maHbRdmSchedule:[\n");
				for (int i = 0; i < maHbRdmSchedule.Count; i++) {
					_SB.Append(string.Format("row[{0}] ", i) + maHbRdmSchedule[i]);
				}

				_SB.Append("]\n");
			}
			DumpTag(_SB, "mHbStarRngMon", mHbStarRngMon);
			DumpTag(_SB, "mHbStarAutoRngPayoff", mHbStarAutoRngPayoff);
			if (maHbStarRngChancePayoff != null) {
				_SB.Append("maHbStarRngChancePayoff:[\n");
				for (int i = 0; i < maHbStarRngChancePayoff.Count; i++) {
					_SB.Append(string.Format("row[{0}] ", i) + maHbStarRngChancePayoff[i]);
				}

				_SB.Append("]\n");
			}
			if (maHbStarRngChanceMon != null) {
				_SB.Append("maHbStarRngChanceMon:[\n");
				for (int i = 0; i < maHbStarRngChanceMon.Count; i++) {
					_SB.Append(string.Format("row[{0}] ", i) + maHbStarRngChanceMon[i]);
				}

				_SB.Append("]\n");
			}
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
namespace talvelio {
	/// <summary>
	/// Holds six nested blocks and no scalars or arrays, so all of its content is delegated to the
	/// child classes' Load, ToMsg and ToString.
	/// </summary>
	public class M_ClnSglAcc : CMsgBase {
		
		// 4615: ADMIN: Clean Data 등록
		public M_IrCancelable mIrCancelable = null; // 4624
		public M_IrHwMcParam mIrHwMcParam = null; // 4658
		public M_CreditNotionalInfo mCreditNotionalInfo = null; // 5095
		public M_CreditModelParam mCreditModelParam = null; // 5098
		public M_CreditMarketParam mCreditMarketParam = null; // 5115
		public M_ClnSglAccInfo mClnSglAccInfo = null; // 5288
		
		public M_ClnSglAcc() :base() {
			m_iMsgNum = 4615;
			m_sMsgName = "M_ClnSglAcc";
		}
		
		/// <summary>
		/// Each of the six blocks is recreated on every non-null call, even when the incoming
		/// message lacks its tag, so none of them is null afterwards.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			mIrCancelable = new M_IrCancelable();
			mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
			mIrHwMcParam = new M_IrHwMcParam();
			mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
			mCreditNotionalInfo = new M_CreditNotionalInfo();
			mCreditNotionalInfo.Load(p_pMsg.GetMsgVal(5095));
			mCreditModelParam = new M_CreditModelParam();
			mCreditModelParam.Load(p_pMsg.GetMsgVal(5098));
			mCreditMarketParam = new M_CreditMarketParam();
			mCreditMarketParam.Load(p_pMsg.GetMsgVal(5115));
			mClnSglAccInfo = new M_ClnSglAccInfo();
			mClnSglAccInfo.Load(p_pMsg.GetMsgVal(5288));
			
		}

		/// <summary>
		/// A block that a caller has set to null is left out of the output message, so Load
		/// followed by ToMsg writes all six tags only while none of them has been cleared in
		/// between.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			if (mIrCancelable != null) {
				_Msg.SetValue(4624, mIrCancelable.ToMsg());

			}

			if (mIrHwMcParam != null) {
				_Msg.SetValue(4658, mIrHwMcParam.ToMsg());

			}

			if (mCreditNotionalInfo != null) {
				_Msg.SetValue(5095, mCreditNotionalInfo.ToMsg());

			}

			if (mCreditModelParam != null) {
				_Msg.SetValue(5098, mCreditModelParam.ToMsg());

			}

			if (mCreditMarketParam != null) {
				_Msg.SetValue(5115, mCreditMarketParam.ToMsg());

			}

			if (mClnSglAccInfo != null) {
				_Msg.SetValue(5288, mClnSglAccInfo.ToMsg());

			}

			
			return _Msg;
		}

		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(_SB, "mIrCancelable", mIrCancelable);
			DumpTag(_SB, "mIrHwMcParam", mIrHwMcParam);
			DumpTag(_SB, "mCreditNotionalInfo", mCreditNotionalInfo);
			DumpTag(_SB, "mCreditModelParam", mCreditModelParam);
			DumpTag(_SB, "mCreditMarketParam", mCreditMarketParam);
			DumpTag(_SB, "mClnSglAccInfo", mClnSglAccInfo);
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
namespace talvelio {
	/// <summary>
	/// Combines three curve ids, a flag and a row array of M_Tiv. The flag and both curve ids are
	/// stored side by side rather than one replacing the other.
	/// </summary>
	public class M_CreditCrvParam : CMsgBase {
		
		// 4495: 신용파라미터
		public int? iRateCrvId = null; // 599
		public ObservableCollection<M_Tiv> maTivMatur = null; // 695: *CalcType이 Mkt이면 꼭 입력해야 하는 정보이며 Corva: YYYMD(xx). UnderCd가 없을 경우에는 Underlying(1)에 자기자신
		public bool? bCDSCrvYN = null; // 2936: true: CDS 커브 사용, false: 스왑 커브 사용
		public int? iCDSCrvId = null; // 2937
		public int? iSwapCrvId = null; // 2938
		
		public M_CreditCrvParam() :base() {
			m_iMsgNum = 4495;
			m_sMsgName = "M_CreditCrvParam";
		}
		
		/// <summary>
		/// The ids and the flag are overwritten on every non-null call, while maTivMatur is cleared
		/// and refilled only when tag 695 is present.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _MsgArr = null; 
			
			iRateCrvId = p_pMsg.GetIntVal(599);
			_MsgArr = p_pMsg.GetMsgArr(695);
			if (_MsgArr != null) {
				if (maTivMatur == null) {
					maTivMatur = new ObservableCollection<M_Tiv>();
				}
				maTivMatur.Clear();
				foreach (CMsg _DataMsg in _MsgArr) {
					M_Tiv _M_Tiv = new M_Tiv();
					_M_Tiv.Load(_DataMsg);
					maTivMatur.Add(_M_Tiv);
				}
			}
			
			// The flag is read independently of the two curve ids: tags 2937 and 2938 are both
			// loaded whatever the flag holds, so choosing which id applies is left to the code
			// that reads this object.
			bCDSCrvYN = p_pMsg.GetBoolVal(2936);
				
			
			iCDSCrvId = p_pMsg.GetIntVal(2937);
			
			iSwapCrvId = p_pMsg.GetIntVal(2938);
			
		}

		/// <summary>
		/// Scalars, including a null flag, are passed to SetValue unconditionally. The maturity
		/// rows go out under tag 695, between tag 599 and tag 2936, in collection order.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			_Msg.SetValue(599, iRateCrvId);
			if (maTivMatur != null) {
				foreach (M_Tiv _row in maTivMatur) {
					_Msg.SetValue(695, _row.ToMsg());
				}

			}

			
			_Msg.SetValue(2936, bCDSCrvYN);

			
			_Msg.SetValue(2937, iCDSCrvId);

			_Msg.SetValue(2938, iSwapCrvId);

			
			return _Msg;
		}

		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(_SB, "iRateCrvId", iRateCrvId);
			if (maTivMatur != null) {
				_SB.Append("maTivMatur:[\n");
				for (int i = 0; i < maTivMatur.Count; i++) {
					_SB.Append(string.Format("row[{0}] ", i) + maTivMatur[i]);
				}

				_SB.Append("]\n");
			}
			DumpTag(_SB, "bCDSCrvYN", bCDSCrvYN);
			DumpTag(_SB, "iCDSCrvId", iCDSCrvId);
			DumpTag(_SB, "iSwapCrvId", iSwapCrvId);
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
namespace talvelio {
	/// <summary>
	/// Contains only two row arrays, so a message that has neither array leaves both collections
	/// exactly as they were before the call.
	/// </summary>
	public class M_RateCrvC : CMsgBase {
		
		// 4477: Rate Curve의 Fwd Rate Curve 관련 데이터
		public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB = null; // 4602: ZALRAVIK rate Curve 정보
		public ObservableCollection<M_FxPointCrv> maFxPointCrv = null; // 5105: FX Point Curve 배열
		
		public M_RateCrvC() :base() {
			m_iMsgNum = 4477;
			m_sMsgName = "M_RateCrvC";
		}
		
		/// <summary>
		/// Each array is handled on its own: a message carrying only tag 5105 refills maFxPointCrv
		/// and leaves maZalravikRateCrvB untouched.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _MsgArr = null; 
			
			_MsgArr = p_pMsg.GetMsgArr(4602);
			if (_MsgArr != null) {
				if (maZalravikRateCrvB == null) {
					maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
				}
				maZalravikRateCrvB.Clear();
				foreach (CMsg _DataMsg in _MsgArr) {
					M_ZalravikRateCurveB _M_ZalravikRateCurveB = new M_ZalravikRateCurveB();
					_M_ZalravikRateCurveB.Load(_DataMsg);
					maZalravikRateCrvB.Add(_M_ZalravikRateCurveB);
				}
			}
			_MsgArr = p_pMsg.GetMsgArr(5105);
			if (_MsgArr != null) {
				if (maFxPointCrv == null) {
					maFxPointCrv = new ObservableCollection<M_FxPointCrv>();
				}
				maFxPointCrv.Clear();
				foreach (CMsg _DataMsg in _MsgArr) {
					M_FxPointCrv _M_FxPointCrv = new M_FxPointCrv();
					_M_FxPointCrv.Load(_DataMsg);
					maFxPointCrv.Add(_M_FxPointCrv);
				}
			}
			
		}

		/// <summary>
		/// An object straight from the constructor has both collections null, so this method makes
		/// no SetValue call and returns a CMsg built only from the message number.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			if (maZalravikRateCrvB != null) {
				foreach (M_ZalravikRateCurveB _row in maZalravikRateCrvB) {
					_Msg.SetValue(4602, _row.ToMsg());
				}

			}

			if (maFxPointCrv != null) {
				foreach (M_FxPointCrv _row in maFxPointCrv) {
					_Msg.SetValue(5105, _row.ToMsg());
				}

			}

			
			return _Msg;
		}

		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			if (maZalravikRateCrvB != null) {
				_SB.Append("maZalravikRateCrvB:[\n");
				for (int i = 0; i < maZalravikRateCrvB.Count; i++) {
					_SB.Append(string.Format("row[{0}] ", i) + maZalravikRateCrvB[i]);
				}

				_SB.Append("]\n");
			}
			if (maFxPointCrv != null) {
				_SB.Append("maFxPointCrv:[\n");
				for (int i = 0; i < maFxPointCrv.Count; i++) {
					_SB.Append(string.Format("row[{0}] ", i) + maFxPointCrv[i]);
				}

				_SB.Append("]\n");
			}
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
namespace talvelio {
	/// <summary>
	/// Load reads tags 170, 343, 772 in that order, while the fields are declared with sPayRcvSect
	/// before dNotionAmt. ToMsg and ToString follow the tag order, not the declaration order.
	/// </summary>
	public class M_CreditNotionalInfo : CMsgBase {
		
		// 4462: 신용 보장 금액 구조체
		public String sCcy = null; // 170
		public String sPayRcvSect = null; // 772: 1. 매입, 2. 매도
		public double? dNotionAmt = null; // 343
		
		public M_CreditNotionalInfo() :base() {
			m_iMsgNum = 4462;
			m_sMsgName = "M_CreditNotionalInfo";
		}
		
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			sCcy = p_pMsg.GetStrVal(170);
				
			
			dNotionAmt = p_pMsg.GetDblVal(343);
				
			
			sPayRcvSect = p_pMsg.GetStrVal(772);
				
			
		}

		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			_Msg.SetValue(170, sCcy);

			
			_Msg.SetValue(343, dNotionAmt);

			
			_Msg.SetValue(772, sPayRcvSect);

			
			return _Msg;
		}

		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(_SB, "sCcy", sCcy);
			DumpTag(_SB, "dNotionAmt", dNotionAmt);
			DumpTag(_SB, "sPayRcvSect", sPayRcvSect);
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
namespace talvelio {
	/// <summary>
	/// Pairs an underlying code with a hit flag. Being bool?, bHitYN can hold null as well as true
	/// or false, and ToMsg passes it to SetValue as it is.
	/// </summary>
	public class M_HbStarBarrHitInfo : CMsgBase {
		
		// 4428: 기초가 배리어 Hit 정보 결과 보내기(4098 대체 메시지)
		public String sUnderCd = null; // 638: Underlying의 종목코드
		public bool? bHitYN = null; // 875: 배리어 Hit 여부(True: Hit, False: No-Hit)
		
		public M_HbStarBarrHitInfo() :base() {
			m_iMsgNum = 4428;
			m_sMsgName = "M_HbStarBarrHitInfo";
		}
		
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			sUnderCd = p_pMsg.GetStrVal(638);
				
			
			bHitYN = p_pMsg.GetBoolVal(875);
				
			
		}

		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			_Msg.SetValue(638, sUnderCd);

			
			_Msg.SetValue(875, bHitYN);

			
			return _Msg;
		}

		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(_SB, "sUnderCd", sUnderCd);
			DumpTag(_SB, "bHitYN", bHitYN);
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
namespace talvelio {
	/// <summary>
	/// Holds a period number and a row array of M_HbRngCondAccrMon. iPeriodNo is read, written and
	/// dumped before the array, although it is declared after it.
	/// </summary>
	public class M_HbStarRngIrAccrChanceMon : CMsgBase {
		
		// 4425: 발생가능 경로에 대한 조건체크 및 수익지급일까지 확정이자 및 상환적립금의 결과
		public ObservableCollection<M_HbRngCondAccrMon> maHbRngCondAccrMon = null; // 5054
		public int? iPeriodNo = null; // 383
		
		public M_HbStarRngIrAccrChanceMon() :base() {
			m_iMsgNum = 4425;
			m_sMsgName = "M_HbStarRngIrAccrChanceMon";
		}
		
		/// <summary>
		/// iPeriodNo is overwritten on every non-null call, while the rows are cleared and refilled
		/// only when tag 5054 is present.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> _MsgArr = null; 
			
			iPeriodNo = p_pMsg.GetIntVal(383);
			_MsgArr = p_pMsg.GetMsgArr(5054);
			if (_MsgArr != null) {
				if (maHbRngCondAccrMon == null) {
					maHbRngCondAccrMon = new ObservableCollection<M_HbRngCondAccrMon>();
				}
				maHbRngCondAccrMon.Clear();
				foreach (CMsg _DataMsg in _MsgArr) {
					M_HbRngCondAccrMon _M_HbRngCondAccrMon = new M_HbRngCondAccrMon();
					_M_HbRngCondAccrMon.Load(_DataMsg);
					maHbRngCondAccrMon.Add(_M_HbRngCondAccrMon);
				}
			}
			
		}

		/// <summary>
		/// The period number is always written, even when null. The rows follow under tag 5054, one
		/// SetValue call per element in collection order.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg _Msg = new CMsg(m_iMsgNum);
			_Msg.SetValue(383, iPeriodNo);
			if (maHbRngCondAccrMon != null) {
				foreach (M_HbRngCondAccrMon _row in maHbRngCondAccrMon) {
					_Msg.SetValue(5054, _row.ToMsg());
				}

			}

			
			return _Msg;
		}

		public override String ToString() {
			StringBuilder _SB = DumpBegin(m_iMsgNum, m_sMsgName);
			DumpTag(_SB, "iPeriodNo", iPeriodNo);
			if (maHbRngCondAccrMon != null) {
				_SB.Append("maHbRngCondAccrMon:[\n");
				for (int i = 0; i < maHbRngCondAccrMon.Count; i++) {
					_SB.Append(string.Format("row[{0}] ", i) + maHbRngCondAccrMon[i]);
				}

				_SB.Append("]\n");
			}
			DumpEnd(_SB);
			return _SB.ToString();
		}
	}
}
