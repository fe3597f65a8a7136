/*
 * Maps pricing-request and result structures to and from the generic CMsg container, one class per
 * message number. Each class follows the same cycle. The constructor stamps a message number. Load
 * checks that number and then rebuilds each child from a fixed field id. ToMsg writes the children
 * back under the same ids and in the same order. ToString dumps the fields for diagnostics. Nested
 * children hold no shared state; each one converts itself through its own Load and ToMsg.
 */
using System;

// Message: FS_STAR_PRDIC_RANGE_DL
// Description: EQSS 상품별 결제테이블 생성 알고리즘
// Reference_header: T__FS_STAR_PRDIC_RANGE_DL.h
// Reference_header: T__FS_STAR_PRDIC_RANGE_DL.h
namespace talvelio
{
	/// <summary>
	/// EQSS 상품별 결제테이블 생성 알고리즘
	/// </summary>
	public class M_StarPrdicRange : CMsgBase
	{
		/// <summary>
		/// Each field is filled from one fixed field id in Load and written back under that id in
		/// ToMsg. The fields are public, so callers may also set them directly before calling
		/// ToMsg.
		/// </summary>
		public M_McParam mMcParam;	
		public M_SensitivityB mSensitivityB;	
		/// <summary>
		/// The collection fields stay null until a Load call finds their array in the message.
		/// After that, the same collection instance is reused on every later Load.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB> maUnderSpecB;	
		public System.Collections.ObjectModel.ObservableCollection<M_UnderData> maUnderData;	
		public M_InstInfo mInstInfo;	
		public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB> maRisklessCrv;	
		public M_RateCrvB mDcntCrv;	
		public M_MonDataStarPrdic mMonDataStarPrdic;	
		public M_StarPrdicSched mStarPrdicSched;	
		public M_StarPrdicRangePayoff mStarPrdicRangePayoff;	
		
		/// <summary>
		/// 4312 is stamped on every message built by ToMsg and compared by Load, so both directions
		/// depend on it. m_sMsgName only heads the ToString dump.
		/// </summary>
		public M_StarPrdicRange()
		{
			m_iMsgNum = 4312;
			m_sMsgName = "M_StarPrdicRange";
			
		}
		
		/// <summary>
		/// CMsg -> M_StarPrdicRange
		/// </summary>
		/// <param name="p_pMsg"> 입력 메시지 </param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message returns before any field is touched, so whatever an earlier Load or a
			// caller set is kept.
			if(p_pMsg == null) return;
			// The expected number comes first and the incoming number second. What happens on a
			// mismatch is decided inside CMsgBase.CheckMsgNum.
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			// A single local is reused for every array read in this method.
			System.Collections.ObjectModel.ObservableCollection<CMsg> list = null;
			
			// Scalar children are always replaced by a fresh instance, even when the message
			// carries nothing under 4529. The child's own Load then decides what a missing value
			// leaves in it.
			mMcParam = new M_McParam();
			mMcParam.Load(p_pMsg.GetMsgVal(4529));
			
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			
			// Arrays are only processed when GetMsgArr returns non-null. If the id is absent, the
			// field keeps the contents of the previous Load, or stays null on a first load.
			list = p_pMsg.GetMsgArr(4533);
			if(list != null)
			{
				// The collection is cleared and refilled in place rather than replaced. Listeners
				// on CollectionChanged therefore see a Reset, then one Add per element.
				if(maUnderSpecB == null) maUnderSpecB = new System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				// Element order is preserved: the i-th CMsg in the array becomes index i of the
				// collection.
				foreach(CMsg pMsgObj1 in list)
				{
					M_UnderSpecB pMsg1 = new M_UnderSpecB();
					pMsg1.Load(pMsgObj1);
					maUnderSpecB.Add(pMsg1);
				}
			}
			// Same rebuild rule as above, applied to the 4534 array.
			list = p_pMsg.GetMsgArr(4534);
			if(list != null)
			{
				if(maUnderData == null) maUnderData = new System.Collections.ObjectModel.ObservableCollection<M_UnderData>();
				maUnderData.Clear();
				foreach(CMsg pMsgObj1 in list)
				{
					M_UnderData pMsg1 = new M_UnderData();
					pMsg1.Load(pMsgObj1);
					maUnderData.Add(pMsg1);
				}
			}
			
			// Reads follow the same id order that ToMsg writes, which keeps a dump of a
			// round-tripped message lined up with the original.
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			
			// Riskless curves arrive as a list of M_RateCrvB. The discount curve below uses the
			// same type as a single value under its own id, 4537.
			list = p_pMsg.GetMsgArr(4536);
			if(list != null)
			{
				if(maRisklessCrv == null) maRisklessCrv = new System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach(CMsg pMsgObj1 in list)
				{
					M_RateCrvB pMsg1 = new M_RateCrvB();
					pMsg1.Load(pMsgObj1);
					maRisklessCrv.Add(pMsg1);
				}
			}
			
			// Although mDcntCrv has the same type as the maRisklessCrv entries, it is never taken
			// from that list. It is loaded only from id 4537.
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			
			// These last three children are plain scalars like the ones above, so they are
			// recreated on every successful Load.
			mMonDataStarPrdic = new M_MonDataStarPrdic();
			mMonDataStarPrdic.Load(p_pMsg.GetMsgVal(4929));
			
			mStarPrdicSched = new M_StarPrdicSched();
			mStarPrdicSched.Load(p_pMsg.GetMsgVal(4930));
			
			mStarPrdicRangePayoff = new M_StarPrdicRangePayoff();
			mStarPrdicRangePayoff.Load(p_pMsg.GetMsgVal(4935));
		}
		
		/// <summary>
		/// M_StarPrdicRange -> CMsg
		/// </summary>
		/// <returns> 변환된 CMsg </returns>
		public override CMsg ToMsg()
		{
			// Every call builds a new CMsg carrying m_iMsgNum. Nothing is cached, so changes to
			// fields after one call show up in the next.
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			// Null scalars are skipped, so the id is simply absent from the output. Loading that
			// output back still creates a fresh, non-null child for it.
			if(mMcParam != null) pMsg.SetValue(4529, mMcParam.ToMsg());
			if(mSensitivityB != null) pMsg.SetValue(4532, mSensitivityB.ToMsg());
			// SetValue is called once per element under the same id, in index order. An empty
			// collection therefore writes nothing, which makes it look the same in the output as a
			// null one.
			if(maUnderSpecB != null)
			{
				foreach(M_UnderSpecB pMsgObj1 in maUnderSpecB)
				{
					pMsg.SetValue(4533, pMsgObj1.ToMsg());
				}
			}
			if(maUnderData != null)
			{
				foreach(M_UnderData pMsgObj1 in maUnderData)
				{
					pMsg.SetValue(4534, pMsgObj1.ToMsg());
				}
			}
			if(mInstInfo != null) pMsg.SetValue(4535, mInstInfo.ToMsg());
			// The riskless curve list is written element by element under 4536, separately from
			// the single discount curve under 4537.
			if(maRisklessCrv != null)
			{
				foreach(M_RateCrvB pMsgObj1 in maRisklessCrv)
				{
					pMsg.SetValue(4536, pMsgObj1.ToMsg());
				}
			}
			// The remaining scalars follow the same null-skip rule, finishing the id order 4529
			// through 4935 used by Load.
			if(mDcntCrv != null) pMsg.SetValue(4537, mDcntCrv.ToMsg());
			if(mMonDataStarPrdic != null) pMsg.SetValue(4929, mMonDataStarPrdic.ToMsg());
			if(mStarPrdicSched != null) pMsg.SetValue(4930, mStarPrdicSched.ToMsg());
			if(mStarPrdicRangePayoff != null) pMsg.SetValue(4935, mStarPrdicRangePayoff.ToMsg());
			return pMsg;
		}
		
		/// <summary>
		/// EQSS 상품별 결제테이블 생성 알고리즘 Dump
		/// </summary>
		/// <returns> 멤버변수 값이 문자열로 변환되어 반환 </returns>
		public override String ToString()
		{
			// DumpBegin opens the dump with the number and name. Scalars go through DumpTag, and
			// collections are written inline by the loops below.
			System.Text.StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(pSb, "mMcParam", mMcParam);
			CMsgBase.DumpTag(pSb, "mSensitivityB", mSensitivityB);
			// A null collection produces no section at all, while a null scalar is still passed to
			// DumpTag. For two rows the output is "maUnderSpecB:[\n", then "row[0] " plus the
			// first element's text, then "row[1] " plus the second, then "]\n".
			if(maUnderSpecB != null) {
				pSb.Append("maUnderSpecB:" + "[\n");
				for(int i = 0; i < maUnderSpecB.Count; i++) {
					// No newline is added after a row here, so any line break between rows must
					// come from the element's own ToString.
					pSb.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				}
				pSb.Append("]\n");
			}
			if(maUnderData != null) {
				pSb.Append("maUnderData:" + "[\n");
				for(int i = 0; i < maUnderData.Count; i++) {
					pSb.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				}
				pSb.Append("]\n");
			}
			CMsgBase.DumpTag(pSb, "mInstInfo", mInstInfo);
			if(maRisklessCrv != null) {
				pSb.Append("maRisklessCrv:" + "[\n");
				for(int i = 0; i < maRisklessCrv.Count; i++) {
					pSb.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				}
				pSb.Append("]\n");
			}
			CMsgBase.DumpTag(pSb, "mDcntCrv", mDcntCrv);
			CMsgBase.DumpTag(pSb, "mMonDataStarPrdic", mMonDataStarPrdic);
			CMsgBase.DumpTag(pSb, "mStarPrdicSched", mStarPrdicSched);
			CMsgBase.DumpTag(pSb, "mStarPrdicRangePayoff", mStarPrdicRangePayoff);
			// DumpEnd closes the block opened by DumpBegin, so it must run last before the builder
			// is turned into a string.
			CMsgBase.DumpEnd(pSb);
			return pSb.ToString();
		}
	}

	/// <summary>
	/// Hybrid note cancelable fixed flter
	/// </summary>
	public class M_HbNoteCondFixedFlterCancel : CMsgBase
	{
		/// <summary>
		/// Every field id this class uses also appears in M_HbNoteCondFixedFlter (2369, 4897 to
		/// 4901, 4906). The only addition is mHbCancelable under 4902.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;	
		public M_HbNotionalInfo mHbNotionalInfo;	
		public System.Collections.ObjectModel.ObservableCollection<M_HbAssetData> maHbAssetData;	
		public M_HbQuanto mHbQuanto;	
		public M_HbMcParam mHbMcParam;	
		public M_HbEffSensParam mHbEffSensParam;	
		public M_HbCancelable mHbCancelable;	
		public M_HbCondFixedFlter mHbCondFixedFlter;	
		
		/// <summary>
		/// 4265 differs from the sibling class's 4264. Because their field ids overlap, the message
		/// number is what tells the two payloads apart.
		/// </summary>
		public M_HbNoteCondFixedFlterCancel()
		{
			m_iMsgNum = 4265;
			m_sMsgName = "M_HbNoteCondFixedFlterCancel";
			
		}
		
		/// <summary>
		/// CMsg -> M_HbNoteCondFixedFlterCancel
		/// </summary>
		/// <param name="p_pMsg"> 입력 메시지 </param>
		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves every field as it was, including collections filled by an
			// earlier call.
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			System.Collections.ObjectModel.ObservableCollection<CMsg> list = null;
			// The correlation array is read first, before any scalar. Like the other arrays, it is
			// only rebuilt when the id is present.
			list = p_pMsg.GetMsgArr(2369);
			if(list != null)
			{
				// The collection is created on first use, then cleared and refilled in place, so
				// existing references to it stay valid across loads.
				if(maZalravikUnderCorr == null) maZalravikUnderCorr = new System.Collections.ObjectModel.ObservableCollection<M_ZalravikUnderCorr>();
				maZalravikUnderCorr.Clear();
				foreach(CMsg pMsgObj1 in list)
				{
					M_ZalravikUnderCorr pMsg1 = new M_ZalravikUnderCorr();
					pMsg1.Load(pMsgObj1);
					maZalravikUnderCorr.Add(pMsg1);
				}
			}
			
			// The notional info is always replaced by a new instance, whether or not 4897 is in
			// the message.
			mHbNotionalInfo = new M_HbNotionalInfo();
			mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
			
			// Asset data is one entry per array element, with its order kept. If 4898 is missing,
			// the previous list is kept.
			list = p_pMsg.GetMsgArr(4898);
			if(list != null)
			{
				if(maHbAssetData == null) maHbAssetData = new System.Collections.ObjectModel.ObservableCollection<M_HbAssetData>();
				maHbAssetData.Clear();
				foreach(CMsg pMsgObj1 in list)
				{
					M_HbAssetData pMsg1 = new M_HbAssetData();
					pMsg1.Load(pMsgObj1);
					maHbAssetData.Add(pMsg1);
				}
			}
			
			mHbQuanto = new M_HbQuanto();
			mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
			
			mHbMcParam = new M_HbMcParam();
			mHbMcParam.Load(p_pMsg.GetMsgVal(4900));
			
			mHbEffSensParam = new M_HbEffSensParam();
			mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
			
			// The cancel terms at 4902 are the only child that separates this payload from
			// M_HbNoteCondFixedFlter.
			mHbCancelable = new M_HbCancelable();
			mHbCancelable.Load(p_pMsg.GetMsgVal(4902));
			
			mHbCondFixedFlter = new M_HbCondFixedFlter();
			mHbCondFixedFlter.Load(p_pMsg.GetMsgVal(4906));
		}
		
		/// <summary>
		/// M_HbNoteCondFixedFlterCancel -> CMsg
		/// </summary>
		/// <returns> 변환된 CMsg </returns>
		public override CMsg ToMsg()
		{
			// Output order mirrors Load: the correlation array first, then the notional, assets,
			// quanto, MC, sensitivity and cancel scalars, and the 4906 block last.
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			// Each correlation entry is written separately under 2369. An empty list adds nothing
			// to the message.
			if(maZalravikUnderCorr != null)
			{
				foreach(M_ZalravikUnderCorr pMsgObj1 in maZalravikUnderCorr)
				{
					pMsg.SetValue(2369, pMsgObj1.ToMsg());
				}
			}
			if(mHbNotionalInfo != null) pMsg.SetValue(4897, mHbNotionalInfo.ToMsg());
			if(maHbAssetData != null)
			{
				foreach(M_HbAssetData pMsgObj1 in maHbAssetData)
				{
					pMsg.SetValue(4898, pMsgObj1.ToMsg());
				}
			}
			if(mHbQuanto != null) pMsg.SetValue(4899, mHbQuanto.ToMsg());
			if(mHbMcParam != null) pMsg.SetValue(4900, mHbMcParam.ToMsg());
			if(mHbEffSensParam != null) pMsg.SetValue(4901, mHbEffSensParam.ToMsg());
			// The cancel block is only written when non-null. A message built from a
			// default-constructed object therefore lacks 4902.
			if(mHbCancelable != null) pMsg.SetValue(4902, mHbCancelable.ToMsg());
			if(mHbCondFixedFlter != null) pMsg.SetValue(4906, mHbCondFixedFlter.ToMsg());
			return pMsg;
		}
		
		/// <summary>
		/// Hybrid note cancelable fixed flter Dump
		/// </summary>
		/// <returns> 멤버변수 값이 문자열로 변환되어 반환 </returns>
		public override String ToString()
		{
			// The dump follows the field order, with array sections written inline and scalars
			// passed to DumpTag.
			System.Text.StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			// Array sections appear only for non-null collections, each row prefixed with its
			// zero-based index.
			if(maZalravikUnderCorr != null) {
				pSb.Append("maZalravikUnderCorr:" + "[\n");
				for(int i = 0; i < maZalravikUnderCorr.Count; i++) {
					pSb.Append(String.Format("row[{0}] ", i) + maZalravikUnderCorr[i].ToString());
				}
				pSb.Append("]\n");
			}
			CMsgBase.DumpTag(pSb, "mHbNotionalInfo", mHbNotionalInfo);
			if(maHbAssetData != null) {
				pSb.Append("maHbAssetData:" + "[\n");
				for(int i = 0; i < maHbAssetData.Count; i++) {
					pSb.Append(String.Format("row[{0}] ", i) + maHbAssetData[i].ToString());
				}
				pSb.Append("]\n");
			}
			CMsgBase.DumpTag(pSb, "mHbQuanto", mHbQuanto);
			CMsgBase.DumpTag(pSb, "mHbMcParam", mHbMcParam);
			CMsgBase.DumpTag(pSb, "mHbEffSensParam", mHbEffSensParam);
			// The cancel block is dumped between the sensitivity parameters and the 4906 block,
			// matching the ToMsg order.
			CMsgBase.DumpTag(pSb, "mHbCancelable", mHbCancelable);
			CMsgBase.DumpTag(pSb, "mHbCondFixedFlter", mHbCondFixedFlter);
			CMsgBase.DumpEnd(pSb);
			return pSb.ToString();
		}
	}

	/// <summary>
	/// Hybrid note conditional fixed flter
	/// </summary>
	public class M_HbNoteCondFixedFlter : CMsgBase
	{
		/// <summary>
		/// Same layout as the cancelable variant, minus the 4902 child. A message from either class
		/// can fill this one's fields, apart from what the message-number check does.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;	
		public M_HbNotionalInfo mHbNotionalInfo;	
		public System.Collections.ObjectModel.ObservableCollection<M_HbAssetData> maHbAssetData;	
		public M_HbQuanto mHbQuanto;	
		public M_HbMcParam mHbMcParam;	
		public M_HbEffSensParam mHbEffSensParam;	
		public M_HbCondFixedFlter mHbCondFixedFlter;	
		
		/// <summary>
		/// 4264 is what separates this payload from the cancelable variant at 4265, since they
		/// share field ids.
		/// </summary>
		public M_HbNoteCondFixedFlter()
		{
			m_iMsgNum = 4264;
			m_sMsgName = "M_HbNoteCondFixedFlter";
			
		}
		
		/// <summary>
		/// CMsg -> M_HbNoteCondFixedFlter
		/// </summary>
		/// <param name="p_pMsg"> 입력 메시지 </param>
		public override void Load(CMsg p_pMsg)
		{
			// A null input is ignored and leaves the current state intact.
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			System.Collections.ObjectModel.ObservableCollection<CMsg> list = null;
			// Correlation entries are rebuilt in order, and only when 2369 is present in the
			// message.
			list = p_pMsg.GetMsgArr(2369);
			if(list != null)
			{
				if(maZalravikUnderCorr == null) maZalravikUnderCorr = new System.Collections.ObjectModel.ObservableCollection<M_ZalravikUnderCorr>();
				maZalravikUnderCorr.Clear();
				foreach(CMsg pMsgObj1 in list)
				{
					M_ZalravikUnderCorr pMsg1 = new M_ZalravikUnderCorr();
					pMsg1.Load(pMsgObj1);
					maZalravikUnderCorr.Add(pMsg1);
				}
			}
			
			// Scalar children here are recreated on every non-null Load, unlike the collections.
			mHbNotionalInfo = new M_HbNotionalInfo();
			mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
			
			list = p_pMsg.GetMsgArr(4898);
			if(list != null)
			{
				if(maHbAssetData == null) maHbAssetData = new System.Collections.ObjectModel.ObservableCollection<M_HbAssetData>();
				maHbAssetData.Clear();
				foreach(CMsg pMsgObj1 in list)
				{
					M_HbAssetData pMsg1 = new M_HbAssetData();
					pMsg1.Load(pMsgObj1);
					maHbAssetData.Add(pMsg1);
				}
			}
			
			mHbQuanto = new M_HbQuanto();
			mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
			
			mHbMcParam = new M_HbMcParam();
			mHbMcParam.Load(p_pMsg.GetMsgVal(4900));
			
			mHbEffSensParam = new M_HbEffSensParam();
			mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
			
			// The 4906 block is the last child read, and ToMsg writes it last as well.
			mHbCondFixedFlter = new M_HbCondFixedFlter();
			mHbCondFixedFlter.Load(p_pMsg.GetMsgVal(4906));
		}
		
		/// <summary>
		/// M_HbNoteCondFixedFlter -> CMsg
		/// </summary>
		/// <returns> 변환된 CMsg </returns>
		public override CMsg ToMsg()
		{
			// Each call gives a new message under 4264 that carries only the non-null fields.
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			if(maZalravikUnderCorr != null)
			{
				foreach(M_ZalravikUnderCorr pMsgObj1 in maZalravikUnderCorr)
				{
					pMsg.SetValue(2369, pMsgObj1.ToMsg());
				}
			}
			if(mHbNotionalInfo != null) pMsg.SetValue(4897, mHbNotionalInfo.ToMsg());
			if(maHbAssetData != null)
			{
				foreach(M_HbAssetData pMsgObj1 in maHbAssetData)
				{
					pMsg.SetValue(4898, pMsgObj1.ToMsg());
				}
			}
			if(mHbQuanto != null) pMsg.SetValue(4899, mHbQuanto.ToMsg());
			if(mHbMcParam != null) pMsg.SetValue(4900, mHbMcParam.ToMsg());
			if(mHbEffSensParam != null) pMsg.SetValue(4901, mHbEffSensParam.ToMsg());
			// Nothing is written under 4902 here, so a 4265 payload converted through this class
			// loses its cancel terms.
			if(mHbCondFixedFlter != null) pMsg.SetValue(4906, mHbCondFixedFlter.ToMsg());
			return pMsg;
		}
		
		/// <summary>
		/// Hybrid note conditional fixed flter Dump
		/// </summary>
		/// <returns> 멤버변수 값이 문자열로 변환되어 반환 </returns>
		public override String ToString()
		{
			// Null collections are left out of the dump entirely, while null scalars are passed to
			// DumpTag.
			System.Text.StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			if(maZalravikUnderCorr != null) {
				pSb.Append("maZalravikUnderCorr:" + "[\n");
				for(int i = 0; i < maZalravikUnderCorr.Count; i++) {
					pSb.Append(String.Format("row[{0}] ", i) + maZalravikUnderCorr[i].ToString());
				}
				pSb.Append("]\n");
			}
			CMsgBase.DumpTag(pSb, "mHbNotionalInfo", mHbNotionalInfo);
			if(maHbAssetData != null) {
				pSb.Append("maHbAssetData:" + "[\n");
				for(int i = 0; i < maHbAssetData.Count; i++) {
					pSb.Append(String.Format("row[{0}] ", i) + maHbAssetData[i].ToString());
				}
				pSb.Append("]\n");
			}
			CMsgBase.DumpTag(pSb, "mHbQuanto", mHbQuanto);
			CMsgBase.DumpTag(pSb, "mHbMcParam", mHbMcParam);
			CMsgBase.DumpTag(pSb, "mHbEffSensParam", mHbEffSensParam);
			CMsgBase.DumpTag(pSb, "mHbCondFixedFlter", mHbCondFixedFlter);
			CMsgBase.DumpEnd(pSb);
			return pSb.ToString();
		}
	}

	/// <summary>
	/// 주식평균 원금보장/비보장형 ELB Block 출력 필드
	/// </summary>
	public class M_FiStkBlkOut : CMsgBase
	{
		/// <summary>
		/// Two result lists: price rows under 4835 and sensitivity rows under 4839. M_FiBdtOut uses
		/// the same price id but a different sensitivity type and id.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_FiPriceB> maFiPriceB;	
		public System.Collections.ObjectModel.ObservableCollection<M_FiEffSensD> maFiEffSensD;	
		
		/// <summary>
		/// Message number 4201. This class has no scalar children, only the two lists.
		/// </summary>
		public M_FiStkBlkOut()
		{
			m_iMsgNum = 4201;
			m_sMsgName = "M_FiStkBlkOut";
			
		}
		
		/// <summary>
		/// CMsg -> M_FiStkBlkOut
		/// </summary>
		/// <param name="p_pMsg"> 입력 메시지 </param>
		public override void Load(CMsg p_pMsg)
		{
			// With no scalar fields, a Load that finds neither array leaves the object exactly as
			// it was before.
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			System.Collections.ObjectModel.ObservableCollection<CMsg> list = null;
			// Price rows are rebuilt in array order when 4835 is present, reusing the same
			// collection instance.
			list = p_pMsg.GetMsgArr(4835);
			if(list != null)
			{
				if(maFiPriceB == null) maFiPriceB = new System.Collections.ObjectModel.ObservableCollection<M_FiPriceB>();
				maFiPriceB.Clear();
				foreach(CMsg pMsgObj1 in list)
				{
					M_FiPriceB pMsg1 = new M_FiPriceB();
					pMsg1.Load(pMsgObj1);
					maFiPriceB.Add(pMsg1);
				}
			}
			// Sensitivity rows use M_FiEffSensD under 4839. The sibling class reads M_FiEffSensC
			// from 4838 instead.
			list = p_pMsg.GetMsgArr(4839);
			if(list != null)
			{
				if(maFiEffSensD == null) maFiEffSensD = new System.Collections.ObjectModel.ObservableCollection<M_FiEffSensD>();
				maFiEffSensD.Clear();
				foreach(CMsg pMsgObj1 in list)
				{
					M_FiEffSensD pMsg1 = new M_FiEffSensD();
					pMsg1.Load(pMsgObj1);
					maFiEffSensD.Add(pMsg1);
				}
			}
		}
		
		/// <summary>
		/// M_FiStkBlkOut -> CMsg
		/// </summary>
		/// <returns> 변환된 CMsg </returns>
		public override CMsg ToMsg()
		{
			// A default-constructed instance yields a message with only its number, because both
			// lists are still null.
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			if(maFiPriceB != null)
			{
				foreach(M_FiPriceB pMsgObj1 in maFiPriceB)
				{
					pMsg.SetValue(4835, pMsgObj1.ToMsg());
				}
			}
			if(maFiEffSensD != null)
			{
				foreach(M_FiEffSensD pMsgObj1 in maFiEffSensD)
				{
					pMsg.SetValue(4839, pMsgObj1.ToMsg());
				}
			}
			return pMsg;
		}
		
		/// <summary>
		/// 주식평균 원금보장/비보장형 ELB Block 출력 필드 Dump
		/// </summary>
		/// <returns> 멤버변수 값이 문자열로 변환되어 반환 </returns>
		public override String ToString()
		{
			// Each list is dumped as an indexed row block, and only when it is non-null.
			System.Text.StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			if(maFiPriceB != null) {
				pSb.Append("maFiPriceB:" + "[\n");
				for(int i = 0; i < maFiPriceB.Count; i++) {
					pSb.Append(String.Format("row[{0}] ", i) + maFiPriceB[i].ToString());
				}
				pSb.Append("]\n");
			}
			if(maFiEffSensD != null) {
				pSb.Append("maFiEffSensD:" + "[\n");
				for(int i = 0; i < maFiEffSensD.Count; i++) {
					pSb.Append(String.Format("row[{0}] ", i) + maFiEffSensD[i].ToString());
				}
				pSb.Append("]\n");
			}
			CMsgBase.DumpEnd(pSb);
			return pSb.ToString();
		}
	}

	/// <summary>
	/// 바스켓 원금보장/비보장형 ELB Block 출력 필드
	/// </summary>
	public class M_FiBdtOut : CMsgBase
	{
		/// <summary>
		/// Same price list as M_FiStkBlkOut under 4835, paired with M_FiEffSensC rows under 4838.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<M_FiPriceB> maFiPriceB;	
		public System.Collections.ObjectModel.ObservableCollection<M_FiEffSensC> maFiEffSensC;	
		
		/// <summary>
		/// Message number 4200 sits next to M_FiStkBlkOut's 4201, and the two classes share the
		/// 4835 price id.
		/// </summary>
		public M_FiBdtOut()
		{
			m_iMsgNum = 4200;
			m_sMsgName = "M_FiBdtOut";
			
		}
		
		/// <summary>
		/// CMsg -> M_FiBdtOut
		/// </summary>
		/// <param name="p_pMsg"> 입력 메시지 </param>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			System.Collections.ObjectModel.ObservableCollection<CMsg> list = null;
			// Price rows are only replaced when the array is present. Otherwise the earlier rows
			// stay.
			list = p_pMsg.GetMsgArr(4835);
			if(list != null)
			{
				if(maFiPriceB == null) maFiPriceB = new System.Collections.ObjectModel.ObservableCollection<M_FiPriceB>();
				maFiPriceB.Clear();
				foreach(CMsg pMsgObj1 in list)
				{
					M_FiPriceB pMsg1 = new M_FiPriceB();
					pMsg1.Load(pMsgObj1);
					maFiPriceB.Add(pMsg1);
				}
			}
			// A missing 4838 array leaves maFiEffSensC null, or holding its previous rows.
			list = p_pMsg.GetMsgArr(4838);
			if(list != null)
			{
				if(maFiEffSensC == null) maFiEffSensC = new System.Collections.ObjectModel.ObservableCollection<M_FiEffSensC>();
				maFiEffSensC.Clear();
				foreach(CMsg pMsgObj1 in list)
				{
					M_FiEffSensC pMsg1 = new M_FiEffSensC();
					pMsg1.Load(pMsgObj1);
					maFiEffSensC.Add(pMsg1);
				}
			}
		}
		
		/// <summary>
		/// M_FiBdtOut -> CMsg
		/// </summary>
		/// <returns> 변환된 CMsg </returns>
		public override CMsg ToMsg()
		{
			// Rows are written under their ids in index order, one SetValue call per row.
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			if(maFiPriceB != null)
			{
				foreach(M_FiPriceB pMsgObj1 in maFiPriceB)
				{
					pMsg.SetValue(4835, pMsgObj1.ToMsg());
				}
			}
			if(maFiEffSensC != null)
			{
				foreach(M_FiEffSensC pMsgObj1 in maFiEffSensC)
				{
					pMsg.SetValue(4838, pMsgObj1.ToMsg());
				}
			}
			return pMsg;
		}
		
		/// <summary>
		/// 바스켓 원금보장/비보장형 ELB Block 출력 필드 Dump
		/// </summary>
		/// <returns> 멤버변수 값이 문자열로 변환되어 반환 </returns>
		public override String ToString()
		{
			// Both lists use the same row[i] prefix format as every other array dump here.
			System.Text.StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			if(maFiPriceB != null) {
				pSb.Append("maFiPriceB:" + "[\n");
				for(int i = 0; i < maFiPriceB.Count; i++) {
					pSb.Append(String.Format("row[{0}] ", i) + maFiPriceB[i].ToString());
				}
				pSb.Append("]\n");
			}
			if(maFiEffSensC != null) {
				pSb.Append("maFiEffSensC:" + "[\n");
				for(int i = 0; i < maFiEffSensC.Count; i++) {
					pSb.Append(String.Format("row[{0}] ", i) + maFiEffSensC[i].ToString());
				}
				pSb.Append("]\n");
			}
			CMsgBase.DumpEnd(pSb);
			return pSb.ToString();
		}
	}

	/// <summary>
	/// EqSwap Terminal Range Accrual Note FDM 이항 Tree 알고리즘 LMM
	/// </summary>
	public class M_EqSwapStarRangeFdm : CMsgBase
	{
		/// <summary>
		/// A common vanilla block under 4772 plus one product-specific block. The three other
		/// EqSwap classes below use the same pairing.
		/// </summary>
		public M_IrNoteVanilla mIrNoteVanilla;	
		public M_StarRangeFdm mStarRangeFdm;	
		
		/// <summary>
		/// 4148 identifies this pairing. The 4772 id alone does not, since four classes use it.
		/// </summary>
		public M_EqSwapStarRangeFdm()
		{
			m_iMsgNum = 4148;
			m_sMsgName = "M_EqSwapStarRangeFdm";
			
		}
		
		/// <summary>
		/// CMsg -> M_EqSwapStarRangeFdm
		/// </summary>
		/// <param name="p_pMsg"> 입력 메시지 </param>
		public override void Load(CMsg p_pMsg)
		{
			// After the null guard and number check, both children are always recreated.
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			// The shared vanilla block uses the same id, 4772, in all four EqSwap classes.
			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
			
			// The product block is read from 4810. This is what sets this class apart from the
			// other EqSwap pairings.
			mStarRangeFdm = new M_StarRangeFdm();
			mStarRangeFdm.Load(p_pMsg.GetMsgVal(4810));
		}
		
		/// <summary>
		/// M_EqSwapStarRangeFdm -> CMsg
		/// </summary>
		/// <returns> 변환된 CMsg </returns>
		public override CMsg ToMsg()
		{
			// Both children are written only when non-null, vanilla first, matching the order Load
			// reads them.
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			if(mIrNoteVanilla != null) pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
			if(mStarRangeFdm != null) pMsg.SetValue(4810, mStarRangeFdm.ToMsg());
			return pMsg;
		}
		
		/// <summary>
		/// EqSwap Terminal Range Accrual Note FDM 이항 Tree 알고리즘 LMM Dump
		/// </summary>
		/// <returns> 멤버변수 값이 문자열로 변환되어 반환 </returns>
		public override String ToString()
		{
			// The dump lists only the two children, with no collections to expand.
			System.Text.StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(pSb, "mIrNoteVanilla", mIrNoteVanilla);
			CMsgBase.DumpTag(pSb, "mStarRangeFdm", mStarRangeFdm);
			CMsgBase.DumpEnd(pSb);
			return pSb.ToString();
		}
	}

	/// <summary>
	/// EqSwap Cliquet Barrier Coupon FDM 이항 Tree 알고리즘 LMM
	/// </summary>
	public class M_EqSwapStarAutoBarrCpnFdm : CMsgBase
	{
		/// <summary>
		/// Same vanilla block under 4772, paired with M_StarAutoBarrCpnFdm under 4808.
		/// </summary>
		public M_IrNoteVanilla mIrNoteVanilla;	
		public M_StarAutoBarrCpnFdm mStarAutoBarrCpnFdm;	
		
		/// <summary>
		/// Message number 4146. It is checked on Load and stamped on ToMsg.
		/// </summary>
		public M_EqSwapStarAutoBarrCpnFdm()
		{
			m_iMsgNum = 4146;
			m_sMsgName = "M_EqSwapStarAutoBarrCpnFdm";
			
		}
		
		/// <summary>
		/// CMsg -> M_EqSwapStarAutoBarrCpnFdm
		/// </summary>
		/// <param name="p_pMsg"> 입력 메시지 </param>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
			
			// The product block comes from 4808. A message laid out for a sibling class would
			// leave this child as freshly constructed.
			mStarAutoBarrCpnFdm = new M_StarAutoBarrCpnFdm();
			mStarAutoBarrCpnFdm.Load(p_pMsg.GetMsgVal(4808));
		}
		
		/// <summary>
		/// M_EqSwapStarAutoBarrCpnFdm -> CMsg
		/// </summary>
		/// <returns> 변환된 CMsg </returns>
		public override CMsg ToMsg()
		{
			// Output holds at most two values: 4772 and 4808.
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			if(mIrNoteVanilla != null) pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
			if(mStarAutoBarrCpnFdm != null) pMsg.SetValue(4808, mStarAutoBarrCpnFdm.ToMsg());
			return pMsg;
		}
		
		/// <summary>
		/// EqSwap Cliquet Barrier Coupon FDM 이항 Tree 알고리즘 LMM Dump
		/// </summary>
		/// <returns> 멤버변수 값이 문자열로 변환되어 반환 </returns>
		public override String ToString()
		{
			System.Text.StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(pSb, "mIrNoteVanilla", mIrNoteVanilla);
			CMsgBase.DumpTag(pSb, "mStarAutoBarrCpnFdm", mStarAutoBarrCpnFdm);
			CMsgBase.DumpEnd(pSb);
			return pSb.ToString();
		}
	}

	/// <summary>
	/// EqSwap Cliquet Range Coupon FDM 이항 Tree 알고리즘 LMM
	/// </summary>
	public class M_EqSwapStarAutoRangeCpnFdm : CMsgBase
	{
		/// <summary>
		/// Vanilla block plus M_StarAutoRangeCpnFdm under 4806.
		/// </summary>
		public M_IrNoteVanilla mIrNoteVanilla;	
		public M_StarAutoRangeCpnFdm mStarAutoRangeCpnFdm;	
		
		/// <summary>
		/// Message number 4144 identifies this pairing.
		/// </summary>
		public M_EqSwapStarAutoRangeCpnFdm()
		{
			m_iMsgNum = 4144;
			m_sMsgName = "M_EqSwapStarAutoRangeCpnFdm";
			
		}
		
		/// <summary>
		/// CMsg -> M_EqSwapStarAutoRangeCpnFdm
		/// </summary>
		/// <param name="p_pMsg"> 입력 메시지 </param>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
			
			// The product block is read from 4806, after the vanilla block has been rebuilt.
			mStarAutoRangeCpnFdm = new M_StarAutoRangeCpnFdm();
			mStarAutoRangeCpnFdm.Load(p_pMsg.GetMsgVal(4806));
		}
		
		/// <summary>
		/// M_EqSwapStarAutoRangeCpnFdm -> CMsg
		/// </summary>
		/// <returns> 변환된 CMsg </returns>
		public override CMsg ToMsg()
		{
			// Null children are left out of the output, so an unloaded instance produces a message
			// with only its number.
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			if(mIrNoteVanilla != null) pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
			if(mStarAutoRangeCpnFdm != null) pMsg.SetValue(4806, mStarAutoRangeCpnFdm.ToMsg());
			return pMsg;
		}
		
		/// <summary>
		/// EqSwap Cliquet Range Coupon FDM 이항 Tree 알고리즘 LMM Dump
		/// </summary>
		/// <returns> 멤버변수 값이 문자열로 변환되어 반환 </returns>
		public override String ToString()
		{
			System.Text.StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(pSb, "mIrNoteVanilla", mIrNoteVanilla);
			CMsgBase.DumpTag(pSb, "mStarAutoRangeCpnFdm", mStarAutoRangeCpnFdm);
			CMsgBase.DumpEnd(pSb);
			return pSb.ToString();
		}
	}

	/// <summary>
	/// EqSwap Cliquet Range Coupon 몬테카를로 알고리즘 LMM
	/// </summary>
	public class M_EqSwapStarAutoRangeCpn : CMsgBase
	{
		/// <summary>
		/// Vanilla block plus M_StarAutoRangeCpn under 4783. The id differs from the 4806 used by
		/// the Fdm range-coupon class.
		/// </summary>
		public M_IrNoteVanilla mIrNoteVanilla;	
		public M_StarAutoRangeCpn mStarAutoRangeCpn;	
		
		/// <summary>
		/// Message number 4121 sets this pairing apart from the Fdm variant at 4144.
		/// </summary>
		public M_EqSwapStarAutoRangeCpn()
		{
			m_iMsgNum = 4121;
			m_sMsgName = "M_EqSwapStarAutoRangeCpn";
			
		}
		
		/// <summary>
		/// CMsg -> M_EqSwapStarAutoRangeCpn
		/// </summary>
		/// <param name="p_pMsg"> 입력 메시지 </param>
		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			
			mIrNoteVanilla = new M_IrNoteVanilla();
			mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
			
			// M_StarAutoRangeCpn is a different type from M_StarAutoRangeCpnFdm, and it is read
			// from 4783 rather than 4806.
			mStarAutoRangeCpn = new M_StarAutoRangeCpn();
			mStarAutoRangeCpn.Load(p_pMsg.GetMsgVal(4783));
		}
		
		/// <summary>
		/// M_EqSwapStarAutoRangeCpn -> CMsg
		/// </summary>
		/// <returns> 변환된 CMsg </returns>
		public override CMsg ToMsg()
		{
			// Writes 4772 then 4783, each only when non-null.
			CMsg pMsg = new CMsg(m_iMsgNum);
			
			if(mIrNoteVanilla != null) pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
			if(mStarAutoRangeCpn != null) pMsg.SetValue(4783, mStarAutoRangeCpn.ToMsg());
			return pMsg;
		}
		
		/// <summary>
		/// EqSwap Cliquet Range Coupon 몬테카를로 알고리즘 LMM Dump
		/// </summary>
		/// <returns> 멤버변수 값이 문자열로 변환되어 반환 </returns>
		public override String ToString()
		{
			// The dump shows the vanilla block and then the product block, between DumpBegin and
			// DumpEnd.
			System.Text.StringBuilder pSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(pSb, "mIrNoteVanilla", mIrNoteVanilla);
			CMsgBase.DumpTag(pSb, "mStarAutoRangeCpn", mStarAutoRangeCpn);
			CMsgBase.DumpEnd(pSb);
			return pSb.ToString();
		}
	}
}
