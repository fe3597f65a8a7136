/*
 * Five classes convert structured pricing inputs for option products to and from the generic CMsg
 * container, and render them as text. Each class fixes its own message number in the constructor;
 * Load passes that number to CheckMsgNum with the incoming message's number, and ToMsg stamps it
 * on the message it builds. Load and ToMsg read and write every member under a fixed numeric tag,
 * so each member's tag must match in both methods. Tags 4532 to 4537 carry the same kinds of
 * member in all five classes. ToString walks the members in the order Load reads them, printing
 * single members through DumpTag and the three collections as numbered rows.
 */
using System.Collections.ObjectModel;
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Groups an M_TgtRedmption, an M_OptFwdBarr, two monitoring members (M_MonBarr and M_MonTgt),
	/// Monte Carlo parameters, an M_FxGear and an M_SeriesSched, plus the valuation and curve
	/// members that every class here shares. With thirteen members it is the largest of the five
	/// layouts.
	/// </summary>
	public class M_FxFwdFwdBarrTgt : CMsgBase
	{
		//! ターゲット償還オプション
		public M_TgtRedmption mTgtRedmption;															
		
		//! オプション商品共通
		public M_OptFwdBarr mOptFwdBarr;																
		
		//! ノックイン型モニタリング関連
		public M_MonBarr mMonBarr;																		
		
		//! モンテカルロシミュレーション関連
		public M_McParam mMcParam;																		
		
		//! 時価評価パラメタ組
		public M_SensitivityB mSensitivityB;															
		
		//! 基礎資産相場仕様[2] :0:評価用基礎資産または自国通貨分、1:外国為替相場分
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;											
		
		//! 基礎資産価格等の固定情報[2] :0:評価用基礎資産または自国通貨分、1:外国為替相場分
		public ObservableCollection<M_UnderData> maUnderData;											
		
		//! 商品・評価情報
		public M_InstInfo mInstInfo;																	
		
		//! 割引金利ｶｰﾌﾞの配列
		public ObservableCollection<M_RateCrvB> maRisklessCrv;											
		
		//! 割引金利ｶｰﾌﾞ(時価評価の基準となる通貨)
		public M_RateCrvB mDcntCrv;																		
		
		//! 為替ギア参照企画外国為替ﾚｰﾄの種類と比率
		public M_FxGear mFxGear;																		
		
		//! ｼﾘｰｽｽｹｼﾞｭｰﾙ
		public M_SeriesSched mSeriesSched;																
		
		//! ターゲット条件型モニタリング
		public M_MonTgt mMonTgt;																		
		
		/// <summary>
		/// Only sets the identity fields; every member stays null until Load runs or a caller
		/// assigns it.
		/// </summary>
		public M_FxFwdFwdBarrTgt()
		{
			// Load passes this number to CheckMsgNum together with the incoming message's own
			// number, and ToMsg stamps it on each message it builds, so it must equal the number
			// the other side uses for this layout.
			m_iMsgNum = 3604;
			m_sMsgName = "M_FxFwdFwdBarrTgt";
		}
		/// <summary>
		/// Fills the members from a CMsg in declaration order, reading each one under its own tag.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns at once and leaves all members untouched, including those
			// from an earlier Load.
			if( p_pMsg == null ) return;
			// The number check runs before any member is replaced.
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> work = null;
			// Each single member gets a fresh instance before its Load, whether or not the message
			// holds that tag. After a Load that completes, none of these members is null and no
			// values carry over from the previous instance.
			mTgtRedmption = new M_TgtRedmption();
			mTgtRedmption.Load(p_pMsg.GetMsgVal(964));
			mOptFwdBarr = new M_OptFwdBarr();
			mOptFwdBarr.Load(p_pMsg.GetMsgVal(4489));
			mMonBarr = new M_MonBarr();
			mMonBarr.Load(p_pMsg.GetMsgVal(4506));
			mMcParam = new M_McParam();
			mMcParam.Load(p_pMsg.GetMsgVal(4529));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			// Collections follow a different rule: they are rebuilt only when GetMsgArr returns a
			// list; otherwise the earlier collection, or null, stays in place.
			work = p_pMsg.GetMsgArr(4533);
			if( work != null )
			{
				// The existing collection object is cleared and refilled, not replaced, so code
				// holding a reference to it, or subscribed to its change events, sees the new
				// rows; Clear raises one reset notification and each Add raises one add
				// notification.
				if( maUnderSpecB == null ) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				// Rows keep the message's order and count; the two-entry layout described on the
				// field is not checked, so one or three entries load just the same.
				foreach( var w in work)
				{
					var ww = new M_UnderSpecB();
					ww.Load(w);
					maUnderSpecB.Add(ww);
				}
			}
			// The same rebuild rule applies to the fixed underlying data under tag 4534.
			work = p_pMsg.GetMsgArr(4534);
			if( work != null )
			{
				if( maUnderData == null ) maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach( var w in work)
				{
					var ww = new M_UnderData();
					ww.Load(w);
					maUnderData.Add(ww);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			// Riskless curves load as rows under 4536, while the single discount curve below uses
			// the same type under its own tag 4537.
			work = p_pMsg.GetMsgArr(4536);
			if( work != null )
			{
				if( maRisklessCrv == null ) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach( var w in work)
				{
					var ww = new M_RateCrvB();
					ww.Load(w);
					maRisklessCrv.Add(ww);
				}
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mFxGear = new M_FxGear();
			mFxGear.Load(p_pMsg.GetMsgVal(4568));
			mSeriesSched = new M_SeriesSched();
			mSeriesSched.Load(p_pMsg.GetMsgVal(4570));
			// M_MonTgt is loaded last, matching its position in the field list and in ToMsg.
			mMonTgt = new M_MonTgt();
			mMonTgt.Load(p_pMsg.GetMsgVal(4571));
		}
		/// <summary>
		/// Builds a new message on every call from the current fields; nothing is cached, so later
		/// field edits show up only in the next ToMsg.
		/// </summary>
		public override CMsg ToMsg()
		{
			var msg = new CMsg(m_iMsgNum);
			// A null member writes nothing under its tag, so ToMsg on a never-loaded object yields
			// a message that carries only the message number.
			if( mTgtRedmption != null ) msg.SetValue(964, mTgtRedmption.ToMsg() );
			if( mOptFwdBarr != null ) msg.SetValue(4489, mOptFwdBarr.ToMsg() );
			if( mMonBarr != null ) msg.SetValue(4506, mMonBarr.ToMsg() );
			if( mMcParam != null ) msg.SetValue(4529, mMcParam.ToMsg() );
			if( mSensitivityB != null ) msg.SetValue(4532, mSensitivityB.ToMsg() );
			if( maUnderSpecB != null )
			{
				// Each row goes out as its own SetValue call under the shared tag, in collection
				// order; two rows give two calls with 4533. An empty collection makes no call,
				// which gives the same output as a null one.
				foreach( var w in maUnderSpecB ) msg.SetValue(4533, w.ToMsg());
			}
			if( maUnderData != null )
			{
				foreach( var w in maUnderData ) msg.SetValue(4534, w.ToMsg());
			}
			if( mInstInfo != null ) msg.SetValue(4535, mInstInfo.ToMsg() );
			if( maRisklessCrv != null )
			{
				foreach( var w in maRisklessCrv ) msg.SetValue(4536, w.ToMsg());
			}
			if( mDcntCrv != null ) msg.SetValue(4537, mDcntCrv.ToMsg() );
			if( mFxGear != null ) msg.SetValue(4568, mFxGear.ToMsg() );
			if( mSeriesSched != null ) msg.SetValue(4570, mSeriesSched.ToMsg() );
			if( mMonTgt != null ) msg.SetValue(4571, mMonTgt.ToMsg() );
			
			return msg;
		}
		/// <summary>
		/// Renders the members as text in the same order that Load reads them.
		/// </summary>
		public override string ToString()
		{
			// DumpBegin opens the text with the number and name from the constructor, and DumpEnd
			// below closes it.
			StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);
			DumpTag(sb,"mTgtRedmption",mTgtRedmption);
			DumpTag(sb,"mOptFwdBarr",mOptFwdBarr);
			DumpTag(sb,"mMonBarr",mMonBarr);
			DumpTag(sb,"mMcParam",mMcParam);
			DumpTag(sb,"mSensitivityB",mSensitivityB);
			// A null collection is left out of the dump, while an empty one still prints its name
			// and brackets, as maUnderSpecB:[ followed by ] on the next line.
			if( maUnderSpecB != null )
			{
				sb.Append("maUnderSpecB:[\n");
				for(int i=0; i < maUnderSpecB.Count; i++)
				{
					// Each row is prefixed with its zero-based index. With two rows the text reads
					// row[0] and the first element's text, then row[1] and the second, with no
					// separator added here between them.
					sb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				}
				sb.Append( "]\n");
			}
			if( maUnderData != null )
			{
				sb.Append("maUnderData:[\n");
				for(int i=0; i < maUnderData.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				}
				sb.Append( "]\n");
			}
			DumpTag(sb,"mInstInfo",mInstInfo);
			if( maRisklessCrv != null )
			{
				sb.Append("maRisklessCrv:[\n");
				for(int i=0; i < maRisklessCrv.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				}
				sb.Append( "]\n");
			}
			DumpTag(sb,"mDcntCrv",mDcntCrv);
			DumpTag(sb,"mFxGear",mFxGear);
			DumpTag(sb,"mSeriesSched",mSeriesSched);
			DumpTag(sb,"mMonTgt",mMonTgt);
			DumpEnd(sb);
			return sb.ToString();
		}
	}

	/// <summary>
	/// Carries an M_OptRbw option member, the shared valuation and curve members and an M_OptSched;
	/// unlike the other four classes it has no monitoring, tree or simulation member.
	/// </summary>
	public class M_FxRbw : CMsgBase
	{
		//! 外国為替ﾚﾝｼﾞ・ﾊﾞｽｹｯﾄｵﾌﾟｼｮﾝｵﾌﾟｼｮﾝ
		public M_OptRbw mOptRbw;																		
		
		//! 時価評価パラメタ組
		public M_SensitivityB mSensitivityB;															
		
		//! 基礎資産相場仕様[2] :0:評価用基礎資産または自国通貨分、1:外国為替相場分
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;											
		
		//! 基礎資産価格等の固定情報[2] :0:評価用基礎資産または自国通貨分、1:外国為替相場分
		public ObservableCollection<M_UnderData> maUnderData;											
		
		//! 商品・評価情報
		public M_InstInfo mInstInfo;																	
		
		//! 割引金利ｶｰﾌﾞの配列
		public ObservableCollection<M_RateCrvB> maRisklessCrv;											
		
		//! 割引金利ｶｰﾌﾞ(時価評価の基準となる通貨)
		public M_RateCrvB mDcntCrv;																		
		
		//! 計算式によって用いるｽｹｼﾞｭIndex
		public M_OptSched mOptSched;																	
		
		public M_FxRbw()
		{
			// This number differs from the other four here, and both Load and ToMsg rely on it.
			m_iMsgNum = 3587;
			m_sMsgName = "M_FxRbw";
		}
		public override void Load(CMsg p_pMsg)
		{
			if( p_pMsg == null ) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> work = null;
			mOptRbw = new M_OptRbw();
			mOptRbw.Load(p_pMsg.GetMsgVal(4504));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			// As in every class here, the collection is kept unchanged when the message yields no
			// list for 4533.
			work = p_pMsg.GetMsgArr(4533);
			if( work != null )
			{
				if( maUnderSpecB == null ) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach( var w in work)
				{
					var ww = new M_UnderSpecB();
					ww.Load(w);
					maUnderSpecB.Add(ww);
				}
			}
			work = p_pMsg.GetMsgArr(4534);
			if( work != null )
			{
				if( maUnderData == null ) maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach( var w in work)
				{
					var ww = new M_UnderData();
					ww.Load(w);
					maUnderData.Add(ww);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			work = p_pMsg.GetMsgArr(4536);
			if( work != null )
			{
				if( maRisklessCrv == null ) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach( var w in work)
				{
					var ww = new M_RateCrvB();
					ww.Load(w);
					maRisklessCrv.Add(ww);
				}
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			// M_OptSched sits under 4566 in this class and in M_FxRatBarr, M_FxAmr and
			// M_EqDblTouch.
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}
		/// <summary>
		/// Writes members in the same tag order that Load reads them; a null single member or an
		/// empty collection leaves its tag out.
		/// </summary>
		public override CMsg ToMsg()
		{
			var msg = new CMsg(m_iMsgNum);
			if( mOptRbw != null ) msg.SetValue(4504, mOptRbw.ToMsg() );
			if( mSensitivityB != null ) msg.SetValue(4532, mSensitivityB.ToMsg() );
			if( maUnderSpecB != null )
			{
				foreach( var w in maUnderSpecB ) msg.SetValue(4533, w.ToMsg());
			}
			if( maUnderData != null )
			{
				foreach( var w in maUnderData ) msg.SetValue(4534, w.ToMsg());
			}
			if( mInstInfo != null ) msg.SetValue(4535, mInstInfo.ToMsg() );
			if( maRisklessCrv != null )
			{
				foreach( var w in maRisklessCrv ) msg.SetValue(4536, w.ToMsg());
			}
			if( mDcntCrv != null ) msg.SetValue(4537, mDcntCrv.ToMsg() );
			if( mOptSched != null ) msg.SetValue(4566, mOptSched.ToMsg() );
			
			return msg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);
			DumpTag(sb,"mOptRbw",mOptRbw);
			DumpTag(sb,"mSensitivityB",mSensitivityB);
			// Null collections are skipped in the dump, as in the class above.
			if( maUnderSpecB != null )
			{
				sb.Append("maUnderSpecB:[\n");
				for(int i=0; i < maUnderSpecB.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				}
				sb.Append( "]\n");
			}
			if( maUnderData != null )
			{
				sb.Append("maUnderData:[\n");
				for(int i=0; i < maUnderData.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				}
				sb.Append( "]\n");
			}
			DumpTag(sb,"mInstInfo",mInstInfo);
			if( maRisklessCrv != null )
			{
				sb.Append("maRisklessCrv:[\n");
				for(int i=0; i < maRisklessCrv.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				}
				sb.Append( "]\n");
			}
			DumpTag(sb,"mDcntCrv",mDcntCrv);
			DumpTag(sb,"mOptSched",mOptSched);
			DumpEnd(sb);
			return sb.ToString();
		}
	}

	/// <summary>
	/// Carries an M_OptRatchetBarr and an M_MonBarr ahead of the shared members, and ends with an
	/// M_OptSched.
	/// </summary>
	public class M_FxRatBarr : CMsgBase
	{
		//! ラチェットタイプバリアオプション
		public M_OptRatchetBarr mOptRatchetBarr;														
		
		//! ノックイン型モニタリング関連
		public M_MonBarr mMonBarr;																		
		
		//! 時価評価パラメタ組
		public M_SensitivityB mSensitivityB;															
		
		//! 基礎資産相場仕様[2] :0:評価用基礎資産または自国通貨分、1:外国為替相場分
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;											
		
		//! 基礎資産価格等の固定情報[2] :0:評価用基礎資産または自国通貨分、1:外国為替相場分
		public ObservableCollection<M_UnderData> maUnderData;											
		
		//! 商品・評価情報
		public M_InstInfo mInstInfo;																	
		
		//! 割引金利ｶｰﾌﾞの配列
		public ObservableCollection<M_RateCrvB> maRisklessCrv;											
		
		//! 割引金利ｶｰﾌﾞ(時価評価の基準となる通貨)
		public M_RateCrvB mDcntCrv;																		
		
		//! 計算式によって用いるｽｹｼﾞｭIndex
		public M_OptSched mOptSched;																	
		
		public M_FxRatBarr()
		{
			// This message number is checked on Load and stamped by ToMsg.
			m_iMsgNum = 3576;
			m_sMsgName = "M_FxRatBarr";
		}
		public override void Load(CMsg p_pMsg)
		{
			if( p_pMsg == null ) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> work = null;
			mOptRatchetBarr = new M_OptRatchetBarr();
			mOptRatchetBarr.Load(p_pMsg.GetMsgVal(4494));
			// M_MonBarr uses tag 4506 here, in M_FxFwdFwdBarrTgt and in M_EqDblTouch, so one tag
			// serves that member in all three layouts.
			mMonBarr = new M_MonBarr();
			mMonBarr.Load(p_pMsg.GetMsgVal(4506));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			work = p_pMsg.GetMsgArr(4533);
			if( work != null )
			{
				if( maUnderSpecB == null ) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach( var w in work)
				{
					var ww = new M_UnderSpecB();
					ww.Load(w);
					maUnderSpecB.Add(ww);
				}
			}
			work = p_pMsg.GetMsgArr(4534);
			if( work != null )
			{
				if( maUnderData == null ) maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach( var w in work)
				{
					var ww = new M_UnderData();
					ww.Load(w);
					maUnderData.Add(ww);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			work = p_pMsg.GetMsgArr(4536);
			if( work != null )
			{
				if( maRisklessCrv == null ) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach( var w in work)
				{
					var ww = new M_RateCrvB();
					ww.Load(w);
					maRisklessCrv.Add(ww);
				}
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}
		public override CMsg ToMsg()
		{
			var msg = new CMsg(m_iMsgNum);
			// Tag 4494 must match the one Load reads for M_OptRatchetBarr, or the option member is
			// lost on a round trip.
			if( mOptRatchetBarr != null ) msg.SetValue(4494, mOptRatchetBarr.ToMsg() );
			if( mMonBarr != null ) msg.SetValue(4506, mMonBarr.ToMsg() );
			if( mSensitivityB != null ) msg.SetValue(4532, mSensitivityB.ToMsg() );
			if( maUnderSpecB != null )
			{
				foreach( var w in maUnderSpecB ) msg.SetValue(4533, w.ToMsg());
			}
			if( maUnderData != null )
			{
				foreach( var w in maUnderData ) msg.SetValue(4534, w.ToMsg());
			}
			if( mInstInfo != null ) msg.SetValue(4535, mInstInfo.ToMsg() );
			if( maRisklessCrv != null )
			{
				foreach( var w in maRisklessCrv ) msg.SetValue(4536, w.ToMsg());
			}
			if( mDcntCrv != null ) msg.SetValue(4537, mDcntCrv.ToMsg() );
			if( mOptSched != null ) msg.SetValue(4566, mOptSched.ToMsg() );
			
			return msg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);
			DumpTag(sb,"mOptRatchetBarr",mOptRatchetBarr);
			DumpTag(sb,"mMonBarr",mMonBarr);
			DumpTag(sb,"mSensitivityB",mSensitivityB);
			if( maUnderSpecB != null )
			{
				sb.Append("maUnderSpecB:[\n");
				for(int i=0; i < maUnderSpecB.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				}
				sb.Append( "]\n");
			}
			if( maUnderData != null )
			{
				sb.Append("maUnderData:[\n");
				for(int i=0; i < maUnderData.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				}
				sb.Append( "]\n");
			}
			DumpTag(sb,"mInstInfo",mInstInfo);
			if( maRisklessCrv != null )
			{
				sb.Append("maRisklessCrv:[\n");
				for(int i=0; i < maRisklessCrv.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				}
				sb.Append( "]\n");
			}
			DumpTag(sb,"mDcntCrv",mDcntCrv);
			DumpTag(sb,"mOptSched",mOptSched);
			DumpEnd(sb);
			return sb.ToString();
		}
	}

	/// <summary>
	/// Carries an M_OptAmr and an M_TreeParam ahead of the shared members and an M_OptSched. Apart
	/// from the tree member and its option member, it has the layout of M_FxRbw.
	/// </summary>
	public class M_FxAmr : CMsgBase
	{
		//! 永久ｱﾒﾘｶﾝｵﾌﾟｼｮﾝ
		public M_OptAmr mOptAmr;																		
		
		//! ツリー法格子点
		public M_TreeParam mTreeParam;																	
		
		//! 時価評価パラメタ組
		public M_SensitivityB mSensitivityB;															
		
		//! 基礎資産相場仕様[2] :0:評価用基礎資産または自国通貨分、1:外国為替相場分
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;											
		
		//! 基礎資産価格等の固定情報[2] :0:評価用基礎資産または自国通貨分、1:外国為替相場分
		public ObservableCollection<M_UnderData> maUnderData;											
		
		//! 商品・評価情報
		public M_InstInfo mInstInfo;																	
		
		//! 割引金利ｶｰﾌﾞの配列
		public ObservableCollection<M_RateCrvB> maRisklessCrv;											
		
		//! 割引金利ｶｰﾌﾞ(時価評価の基準となる通貨)
		public M_RateCrvB mDcntCrv;																		
		
		//! 計算式によって用いるｽｹｼﾞｭIndex
		public M_OptSched mOptSched;																	
		
		public M_FxAmr()
		{
			m_iMsgNum = 3567;
			m_sMsgName = "M_FxAmr";
		}
		public override void Load(CMsg p_pMsg)
		{
			if( p_pMsg == null ) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> work = null;
			mOptAmr = new M_OptAmr();
			mOptAmr.Load(p_pMsg.GetMsgVal(4485));
			// M_TreeParam is read under 4530, which no other class here uses.
			mTreeParam = new M_TreeParam();
			mTreeParam.Load(p_pMsg.GetMsgVal(4530));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			work = p_pMsg.GetMsgArr(4533);
			if( work != null )
			{
				if( maUnderSpecB == null ) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach( var w in work)
				{
					var ww = new M_UnderSpecB();
					ww.Load(w);
					maUnderSpecB.Add(ww);
				}
			}
			// Underlying data rows are rebuilt only if the message yields a list for 4534.
			work = p_pMsg.GetMsgArr(4534);
			if( work != null )
			{
				if( maUnderData == null ) maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach( var w in work)
				{
					var ww = new M_UnderData();
					ww.Load(w);
					maUnderData.Add(ww);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			work = p_pMsg.GetMsgArr(4536);
			if( work != null )
			{
				if( maRisklessCrv == null ) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach( var w in work)
				{
					var ww = new M_RateCrvB();
					ww.Load(w);
					maRisklessCrv.Add(ww);
				}
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}
		public override CMsg ToMsg()
		{
			var msg = new CMsg(m_iMsgNum);
			if( mOptAmr != null ) msg.SetValue(4485, mOptAmr.ToMsg() );
			// A null tree member is left out of the message.
			if( mTreeParam != null ) msg.SetValue(4530, mTreeParam.ToMsg() );
			if( mSensitivityB != null ) msg.SetValue(4532, mSensitivityB.ToMsg() );
			if( maUnderSpecB != null )
			{
				foreach( var w in maUnderSpecB ) msg.SetValue(4533, w.ToMsg());
			}
			if( maUnderData != null )
			{
				foreach( var w in maUnderData ) msg.SetValue(4534, w.ToMsg());
			}
			if( mInstInfo != null ) msg.SetValue(4535, mInstInfo.ToMsg() );
			if( maRisklessCrv != null )
			{
				foreach( var w in maRisklessCrv ) msg.SetValue(4536, w.ToMsg());
			}
			if( mDcntCrv != null ) msg.SetValue(4537, mDcntCrv.ToMsg() );
			if( mOptSched != null ) msg.SetValue(4566, mOptSched.ToMsg() );
			
			return msg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);
			DumpTag(sb,"mOptAmr",mOptAmr);
			// The tree member prints right after the option member, in the same order that Load
			// reads them.
			DumpTag(sb,"mTreeParam",mTreeParam);
			DumpTag(sb,"mSensitivityB",mSensitivityB);
			if( maUnderSpecB != null )
			{
				sb.Append("maUnderSpecB:[\n");
				for(int i=0; i < maUnderSpecB.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				}
				sb.Append( "]\n");
			}
			if( maUnderData != null )
			{
				sb.Append("maUnderData:[\n");
				for(int i=0; i < maUnderData.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				}
				sb.Append( "]\n");
			}
			DumpTag(sb,"mInstInfo",mInstInfo);
			if( maRisklessCrv != null )
			{
				sb.Append("maRisklessCrv:[\n");
				for(int i=0; i < maRisklessCrv.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				}
				sb.Append( "]\n");
			}
			DumpTag(sb,"mDcntCrv",mDcntCrv);
			DumpTag(sb,"mOptSched",mOptSched);
			DumpEnd(sb);
			return sb.ToString();
		}
	}

	/// <summary>
	/// Has the same members and tags as M_FxRatBarr except for two things: the option member, an
	/// M_OptDblTouch under tag 4498 in place of an M_OptRatchetBarr under 4494, and its own message
	/// number.
	/// </summary>
	public class M_EqDblTouch : CMsgBase
	{
		//! ダブルタッチオプション
		public M_OptDblTouch mOptDblTouch;																
		
		//! ノックイン型モニタリング関連
		public M_MonBarr mMonBarr;																		
		
		//! 時価評価パラメタ組
		public M_SensitivityB mSensitivityB;															
		
		//! 基礎資産相場仕様[2] :0:評価用基礎資産または自国通貨分、1:外国為替相場分
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;											
		
		//! 基礎資産価格等の固定情報[2] :0:評価用基礎資産または自国通貨分、1:外国為替相場分
		public ObservableCollection<M_UnderData> maUnderData;											
		
		//! 商品・評価情報
		public M_InstInfo mInstInfo;																	
		
		//! 割引金利ｶｰﾌﾞの配列
		public ObservableCollection<M_RateCrvB> maRisklessCrv;											
		
		//! 割引金利ｶｰﾌﾞ(時価評価の基準となる通貨)
		public M_RateCrvB mDcntCrv;																		
		
		//! 計算式によって用いるｽｹｼﾞｭIndex
		public M_OptSched mOptSched;																	
		
		public M_EqDblTouch()
		{
			m_iMsgNum = 3555;
			m_sMsgName = "M_EqDblTouch";
		}
		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves the previous members untouched, as in the other classes.
			if( p_pMsg == null ) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> work = null;
			mOptDblTouch = new M_OptDblTouch();
			mOptDblTouch.Load(p_pMsg.GetMsgVal(4498));
			mMonBarr = new M_MonBarr();
			mMonBarr.Load(p_pMsg.GetMsgVal(4506));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			work = p_pMsg.GetMsgArr(4533);
			if( work != null )
			{
				if( maUnderSpecB == null ) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach( var w in work)
				{
					var ww = new M_UnderSpecB();
					ww.Load(w);
					maUnderSpecB.Add(ww);
				}
			}
			work = p_pMsg.GetMsgArr(4534);
			if( work != null )
			{
				if( maUnderData == null ) maUnderData = new ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach( var w in work)
				{
					var ww = new M_UnderData();
					ww.Load(w);
					maUnderData.Add(ww);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			// Riskless curve rows replace the old ones only when 4536 yields a list.
			work = p_pMsg.GetMsgArr(4536);
			if( work != null )
			{
				if( maRisklessCrv == null ) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach( var w in work)
				{
					var ww = new M_RateCrvB();
					ww.Load(w);
					maRisklessCrv.Add(ww);
				}
			}
			// The discount curve is created even without tag 4537, so mDcntCrv is not null after a
			// completed Load.
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched = new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}
		public override CMsg ToMsg()
		{
			var msg = new CMsg(m_iMsgNum);
			if( mOptDblTouch != null ) msg.SetValue(4498, mOptDblTouch.ToMsg() );
			if( mMonBarr != null ) msg.SetValue(4506, mMonBarr.ToMsg() );
			if( mSensitivityB != null ) msg.SetValue(4532, mSensitivityB.ToMsg() );
			// Each underlying spec row is written under 4533 in collection order.
			if( maUnderSpecB != null )
			{
				foreach( var w in maUnderSpecB ) msg.SetValue(4533, w.ToMsg());
			}
			if( maUnderData != null )
			{
				foreach( var w in maUnderData ) msg.SetValue(4534, w.ToMsg());
			}
			if( mInstInfo != null ) msg.SetValue(4535, mInstInfo.ToMsg() );
			if( maRisklessCrv != null )
			{
				foreach( var w in maRisklessCrv ) msg.SetValue(4536, w.ToMsg());
			}
			if( mDcntCrv != null ) msg.SetValue(4537, mDcntCrv.ToMsg() );
			// M_OptSched is written last under 4566, matching where Load reads it.
			if( mOptSched != null ) msg.SetValue(4566, mOptSched.ToMsg() );
			
			return msg;
		}
		public override string ToString()
		{
			StringBuilder sb = DumpBegin(m_iMsgNum,m_sMsgName);
			DumpTag(sb,"mOptDblTouch",mOptDblTouch);
			DumpTag(sb,"mMonBarr",mMonBarr);
			DumpTag(sb,"mSensitivityB",mSensitivityB);
			if( maUnderSpecB != null )
			{
				sb.Append("maUnderSpecB:[\n");
				for(int i=0; i < maUnderSpecB.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				}
				sb.Append( "]\n");
			}
			if( maUnderData != null )
			{
				sb.Append("maUnderData:[\n");
				for(int i=0; i < maUnderData.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				}
				sb.Append( "]\n");
			}
			DumpTag(sb,"mInstInfo",mInstInfo);
			if( maRisklessCrv != null )
			{
				sb.Append("maRisklessCrv:[\n");
				for(int i=0; i < maRisklessCrv.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				}
				sb.Append( "]\n");
			}
			DumpTag(sb,"mDcntCrv",mDcntCrv);
			DumpTag(sb,"mOptSched",mOptSched);
			// DumpEnd closes the text opened by DumpBegin after the last member.
			DumpEnd(sb);
			return sb.ToString();
		}
	}

}
