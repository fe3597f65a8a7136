/*
 * Holds record 3545 as nested sub-records plus three collections and converts it to and from the
 * CMsg message form. Load reads each part by its numeric tag. ToMsg writes the parts back under
 * the same tags, and ToString renders them through the base-class dump helpers. The tag used for a
 * field in Load must match the tag used in ToMsg, or a round trip drops or misplaces that part.
 * Single sub-records are rebuilt on every Load, while collections are cleared and refilled in
 * place.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
	public class M_EqFwdBarr : CMsgBase
	{
		public M_OptFwdBarr    mOptFwdBarr;	//옵션기본계약사항
		public M_MonBarr	    mMonBarr;	//모니터링계약사항
		public M_SensitivityB	    mSensitivityB;	//파라미터
		/// <summary>
		/// Stays null until a Load finds an array under tag 4533. Later Loads refill this same
		/// collection object rather than replacing it.
		/// </summary>
		public ObservableCollection<M_UnderSpecB>	    maUnderSpecB;	//기초자산특성(배열)
		public ObservableCollection<M_UnderData>	    maUnderData;	//기초자산데이타(배열)
		public M_InstInfo	    mInstInfo;	//시장정보
		public ObservableCollection<M_RateCrvB>	    maRisklessCrv;	//금리곡선(배열)
		public M_RateCrvB	    mDcntCrv;	//할인금리곡선
		//공통정보
		public M_OptSched	    mOptSched;	//옵션공통일정

		public M_EqFwdBarr() : base()
		{
			// ToMsg stamps this number on every message it builds. Load passes it to CheckMsgNum
			// together with the incoming message's own number.
			m_iMsgNum = 3545;
			m_sMsgName = "M_EqFwdBarr";
		}

		// Message로부터 값을 읽어서 멤버변수에 저장한다.
		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			//Array or ObservableCollection<CMsg> 변수
			ObservableCollection<CMsg> lMsgArr = null;

			// Every single sub-record gets a fresh instance on each Load, whatever GetMsgVal
			// returns for its tag. So after a Load with a non-null message none of them is null.
			mOptFwdBarr= new M_OptFwdBarr();
			mOptFwdBarr.Load(p_pMsg.GetMsgVal(4489));
			mMonBarr= new M_MonBarr();
			mMonBarr.Load(p_pMsg.GetMsgVal(4506));
			mSensitivityB= new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			lMsgArr = p_pMsg.GetMsgArr(4533);
			// If the message has no array under this tag, the collection keeps what it held
			// before, including rows from an earlier Load. An empty array clears it.
			if (lMsgArr != null)
			{
			    if (maUnderSpecB == null)
			    {
			        maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
			    }
			    // Clearing instead of reassigning keeps the same object for anyone holding or
			    // observing it. Observers see one reset and then one add per row.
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
		
			if (mOptFwdBarr!= null) lMsg.SetValue(4489, mOptFwdBarr.ToMsg());
			if (mMonBarr!= null) lMsg.SetValue(4506, mMonBarr.ToMsg());
			if (mSensitivityB!= null) lMsg.SetValue(4532, mSensitivityB.ToMsg());
			// Each row is written under the same tag, one SetValue call per element in collection
			// order. A null or empty collection writes nothing for that tag.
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
			// A null collection prints nothing, while an empty one prints only the bracketed
			// header. With two rows the output lists row[0] and then row[1], each followed by that
			// element's own ToString.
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
