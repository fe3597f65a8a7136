/*
 * Holds record 3571 and maps it between the CMsg message form and its typed members. The members
 * are a contract sub-record, monitoring and parameter sub-records, market info, a discount curve,
 * a schedule, and three collections. Load unpacks each member from its numeric tag, ToMsg packs
 * each non-null member back under that tag, and ToString produces a readable dump. Load and ToMsg
 * have to agree on every tag number for a message to survive a round trip unchanged.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
	public class M_FxFwdStartBarr : CMsgBase
	{
		public M_OptFwdBarr	    mOptFwdBarr;	//옵션기본계약사항
		public M_MonBarr	    mMonBarr;	//모니터링계약사항
		public M_SensitivityB	    mSensitivityB;	//파라미터
		/// <summary>
		/// Created lazily on the first Load that finds tag 4533, then cleared and refilled on later
		/// Loads without being replaced.
		/// </summary>
		public ObservableCollection<M_UnderSpecB>	    maUnderSpecB;	//기초자산특성(배열)
		public ObservableCollection<M_UnderData>	    maUnderData;	//기초자산데이타(배열)
		public M_InstInfo	    mInstInfo;	//시장정보
		public ObservableCollection<M_RateCrvB>	    maRisklessCrv;	//금리곡선(배열)
		public M_RateCrvB	    mDcntCrv;	//할인금리곡선
		//공통정보
		public M_OptSched	    mOptSched;	//옵션공통일정

		public M_FxFwdStartBarr() : base()
		{
			// The number each built message carries. Load gives it to CheckMsgNum along with the
			// number the incoming message reports for itself.
			m_iMsgNum = 3571;
			m_sMsgName = "M_FxFwdStartBarr";
		}

		// Message로부터 값을 읽어서 멤버변수에 저장한다.
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			//Array or ObservableCollection<CMsg> 변수
			ObservableCollection<CMsg> lMsgArr = null;

			// Rebuilt on every Load even when the tag is missing, with the child Load receiving
			// whatever GetMsgVal returned.
			mOptFwdBarr= new M_OptFwdBarr();
			mOptFwdBarr.Load(p_pMsg.GetMsgVal(4489));
			mMonBarr= new M_MonBarr();
			mMonBarr.Load(p_pMsg.GetMsgVal(4506));
			mSensitivityB= new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			lMsgArr = p_pMsg.GetMsgArr(4533);
			// When the tag yields no array, the collection is not touched, so rows from a previous
			// Load survive. Only a returned array, even an empty one, resets it.
			if (lMsgArr != null)
			{
			    if (maUnderSpecB == null)
			    {
			        maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
			    }
			    // The collection is emptied in place so that bindings to this object stay attached
			    // and see the refill.
			    maUnderSpecB.Clear();
				M_UnderSpecB lVal;
				foreach (CMsg l_Msg in lMsgArr)
				{
					lVal = new M_UnderSpecB();
					lVal.Load(l_Msg);
			        maUnderSpecB.Add(lVal);
				}
			}
			lMsgArr = p_pMsg.GetMsgArr(4534);
			if (lMsgArr != null)
			{
			    if (maUnderData == null)
			    {
			        maUnderData = new ObservableCollection<M_UnderData>();
			    }
			    maUnderData.Clear();
				M_UnderData lVal;
				foreach (CMsg l_Msg in lMsgArr)
				{
					lVal = new M_UnderData();
					lVal.Load(l_Msg);
			        maUnderData.Add(lVal);
				}
			}
			mInstInfo= new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			lMsgArr = p_pMsg.GetMsgArr(4536);
			if (lMsgArr != null)
			{
			    if (maRisklessCrv == null)
			    {
			        maRisklessCrv = new ObservableCollection<M_RateCrvB>();
			    }
			    maRisklessCrv.Clear();
				M_RateCrvB lVal;
				foreach (CMsg l_Msg in lMsgArr)
				{
					lVal = new M_RateCrvB();
					lVal.Load(l_Msg);
			        maRisklessCrv.Add(lVal);
				}
			}
			mDcntCrv= new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mOptSched= new M_OptSched();
			mOptSched.Load(p_pMsg.GetMsgVal(4566));
		}
		
		// 멤버변수로부터값을 읽어서 Message에 저장한다.
		public override CMsg ToMsg() {
			CMsg lMsg = new CMsg(m_iMsgNum);
		
			// Null members are left out of the message. After a Load with a non-null message, the
			// single sub-records are never null, so these checks matter only for objects that were
			// never loaded or whose fields callers set to null.
			if (mOptFwdBarr!= null) lMsg.SetValue(4489, mOptFwdBarr.ToMsg());
			if (mMonBarr!= null) lMsg.SetValue(4506, mMonBarr.ToMsg());
			if (mSensitivityB!= null) lMsg.SetValue(4532, mSensitivityB.ToMsg());
			// One SetValue per element under the same tag, keeping collection order. With zero
			// elements the tag is never set.
			if (maUnderSpecB != null) {foreach(M_UnderSpecB n_Msg in maUnderSpecB) lMsg.SetValue(4533, n_Msg.ToMsg());}
			if (maUnderData != null) {foreach(M_UnderData n_Msg in maUnderData) lMsg.SetValue(4534, n_Msg.ToMsg());}
			if (mInstInfo!= null) lMsg.SetValue(4535, mInstInfo.ToMsg());
			if (maRisklessCrv != null) {foreach(M_RateCrvB n_Msg in maRisklessCrv) lMsg.SetValue(4536, n_Msg.ToMsg());}
			if (mDcntCrv!= null) lMsg.SetValue(4537, mDcntCrv.ToMsg());
			if (mOptSched!= null) lMsg.SetValue(4566, mOptSched.ToMsg());
			return lMsg;
		}

		// 멤버변수로부터 값을 읽어서 문자열로 만든다(Dump시 매우 유용함)
		public override string ToString()
		{
			StringBuilder lSb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
					
			DumpTag(lSb, "mOptFwdBarr", mOptFwdBarr);
			DumpTag(lSb, "mMonBarr", mMonBarr);
			DumpTag(lSb, "mSensitivityB", mSensitivityB);
			// Null collections are omitted from the dump. A two-row collection prints a header,
			// row[0] text, row[1] text and a closing bracket.
			if (maUnderSpecB != null) {
				lSb.Append("maUnderSpecB:[\n");
				for (int i = 0; i < maUnderSpecB.Count; i++) {
					lSb.Append(string.Format("row[{0}] ", i)+(maUnderSpecB[i]));
				}
				lSb.Append("]\n");
			}
			if (maUnderData != null) {
				lSb.Append("maUnderData:[\n");
				for (int i = 0; i < maUnderData.Count; i++) {
					lSb.Append(string.Format("row[{0}] ", i)+(maUnderData[i]));
				}
				lSb.Append("]\n");
			}
			DumpTag(lSb, "mInstInfo", mInstInfo);
			if (maRisklessCrv != null) {
				lSb.Append("maRisklessCrv:[\n");
				for (int i = 0; i < maRisklessCrv.Count; i++) {
					lSb.Append(string.Format("row[{0}] ", i)+(maRisklessCrv[i]));
				}
				lSb.Append("]\n");
			}
			DumpTag(lSb, "mDcntCrv", mDcntCrv);
			DumpTag(lSb, "mOptSched", mOptSched);
			
			DumpEnd(lSb);
			return lSb.ToString();
		}
	}
}
