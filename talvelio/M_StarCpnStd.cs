/*
 * Holds the inputs of one pricing request and converts it to and from a CMsg with message number
 * 4409. It follows the same key-by-key pattern in Load, ToMsg and ToString. The first eight fields
 * use the same keys and handling as the coupon strategy message. The last two fields are single
 * child objects under keys 5039 and 5040, not a collection, so they are always rebuilt on Load.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// 조기상환 쿠폰연계 스탠다드-몬테카를로
	/// </summary>
	public class M_StarCpnStd : CMsgBase
	{ 
	     /// <summary>
		/// 몬테카를로 모수
		/// </summary>
		public M_McParam mMcParam;
		/// <summary>
		/// 민감도 계산 기본정보
		/// </summary>
		public M_SensitivityB mSensitivityB;
		/// <summary>
		/// 연계기초자산 명세
		/// </summary>
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;
		/// <summary>
		/// 연계기초자산 데이터
		/// </summary>
		public ObservableCollection<M_UnderData> maUnderData;
		/// <summary>
		/// 금융상품 정보
		/// </summary>
		public M_InstInfo mInstInfo;
		/// <summary>
		/// 무위험 이자율커브
		/// </summary>
		public ObservableCollection<M_RateCrvB> maRisklessCrv;
		/// <summary>
		/// 할인율커브
		/// </summary>
		public M_RateCrvB mDcntCrv;
		/// <summary>
		/// 쿠폰지급 스케쥴
		/// </summary>
		public M_CpnSched mCpnSched;
		/// <summary>
		/// 월등락관련 데이터
		/// </summary>
		public M_MonDataCpn mMonDataCpn;
		/// <summary>
		/// 쿠폰연계 스탠다드 수익구조-몬테카를로
		/// </summary>
		public M_StarCpnStdPff mStarCpnStdPff;

		/// <summary>
		/// 생성자
		/// </summary>
		public M_StarCpnStd()
		{
			// Load checks incoming messages against this number, and ToMsg stamps it on every
			// message it creates.
			m_iMsgNum = 4409;
			m_sMsgName = "M_StarCpnStd";
		}


		///<summary>
		/// 사용자 메시지로부터 데이터를 로딩한다
		/// </summary>
		/// 
		/// <param name="p_pMsg">로딩할 메시지 데이터
		///			로딩을 실패하면 예외가 밸생한다
		/// </param>
		public override void Load(CMsg p_pMsg)
		{
			ObservableCollection<CMsg> paChld;
			
			// Returning on null keeps all earlier field values, collections included.
			if (p_pMsg == null) return;
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Each single field gets a fresh object before loading. Existing child objects are
			// therefore never updated in place, and references held elsewhere keep the old data.
			mMcParam = new M_McParam();
			mMcParam.Load(p_pMsg.GetMsgVal(4529));
			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
			paChld = p_pMsg.GetMsgArr(4533);
			// The three collections are refilled only when their array is present. Without it, the
			// rows from an earlier Load remain, so one object loaded twice can mix data from two
			// messages.
			if (paChld != null)
			{
				if (maUnderSpecB == null) maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				maUnderSpecB.Clear();
				foreach (CMsg m in paChld)
				{
					 M_UnderSpecB e = new M_UnderSpecB();
					 e.Load(m);
					 maUnderSpecB.Add(e);
				}
			}
			paChld = p_pMsg.GetMsgArr(4534);
			if (paChld != null)
			{
				if (maUnderData == null) maUnderData = new ObservableCollection<M_UnderData>();
				// Clearing before adding stops rows from piling up across repeated loads; three
				// rows loaded twice still give three rows.
				maUnderData.Clear();
				foreach (CMsg m in paChld)
				{
					 M_UnderData e = new M_UnderData();
					 e.Load(m);
					 maUnderData.Add(e);
				}
			}
			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));
			paChld = p_pMsg.GetMsgArr(4536);
			if (paChld != null)
			{
				if (maRisklessCrv == null) maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				maRisklessCrv.Clear();
				foreach (CMsg m in paChld)
				{
					 M_RateCrvB e = new M_RateCrvB();
					 e.Load(m);
					 maRisklessCrv.Add(e);
				}
			}
			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
			mCpnSched = new M_CpnSched();
			mCpnSched.Load(p_pMsg.GetMsgVal(5027));
			// These two child objects are always replaced, unlike the collections above, so a
			// message without them still yields new empty instances rather than the old values.
			mMonDataCpn = new M_MonDataCpn();
			mMonDataCpn.Load(p_pMsg.GetMsgVal(5039));
			mStarCpnStdPff = new M_StarCpnStdPff();
			mStarCpnStdPff.Load(p_pMsg.GetMsgVal(5040));
		}

		///<summary>
		/// 이 객체를 커뮤니케이션을 위한 메시지 객체로 변환한다
		/// </summary>
		///
		/// <returns>
		/// 변환된 커뮤니케이션 메시지 객체 
		/// </returns>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum); // 메세지 생성
			
			if (mMcParam != null) pMsg.SetValue(4529, mMcParam.ToMsg());
			if (mSensitivityB != null) pMsg.SetValue(4532, mSensitivityB.ToMsg());
			if (maUnderSpecB != null)
			{
				// One SetValue call per row under the shared key turns the collection into a
				// repeated entry. A null collection writes nothing, while an empty one also writes
				// nothing, so the two cases look the same to the receiver.
				foreach (M_UnderSpecB m in maUnderSpecB) pMsg.SetValue(4533, m.ToMsg());
			}
			if (maUnderData != null)
			{
				foreach (M_UnderData m in maUnderData) pMsg.SetValue(4534, m.ToMsg());
			}
			if (mInstInfo != null) pMsg.SetValue(4535, mInstInfo.ToMsg());
			if (maRisklessCrv != null)
			{
				foreach (M_RateCrvB m in maRisklessCrv) pMsg.SetValue(4536, m.ToMsg());
			}
			if (mDcntCrv != null) pMsg.SetValue(4537, mDcntCrv.ToMsg());
			if (mCpnSched != null) pMsg.SetValue(5027, mCpnSched.ToMsg());
			if (mMonDataCpn != null) pMsg.SetValue(5039, mMonDataCpn.ToMsg());
			// Skipping null here means a message built from a partially filled object simply lacks
			// key 5040.
			if (mStarCpnStdPff != null) pMsg.SetValue(5040, mStarCpnStdPff.ToMsg());
			return pMsg;
		}

		/// <summary>
		///	문자열 인스턴스를 생성하여 반환한다
		/// </summary>
		///
		///	<returns>
		///		문자열
		///	</returns>
		public override String ToString()
		{
			// The dump follows the declaration order, which lets it be compared line by line with
			// the ToMsg output above.
			StringBuilder st = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			CMsgBase.DumpTag(st, "mMcParam", mMcParam);
			CMsgBase.DumpTag(st, "mSensitivityB", mSensitivityB);
			if (maUnderSpecB != null)
			{
				st.Append("maUnderSpecB:[\n");
				for (int i=0; i<maUnderSpecB.Count; i++)
				{
					st.Append(String.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
				}
				st.Append("]\n");
			}
			if (maUnderData != null)
			{
				st.Append("maUnderData:[\n");
				for (int i=0; i<maUnderData.Count; i++)
				{
					// Each row's own ToString output is appended directly after its "row[i] "
					// label, with no separator added here.
					st.Append(String.Format("row[{0}] ", i) + maUnderData[i].ToString());
				}
				st.Append("]\n");
			}
			CMsgBase.DumpTag(st, "mInstInfo", mInstInfo);
			if (maRisklessCrv != null)
			{
				st.Append("maRisklessCrv:[\n");
				for (int i=0; i<maRisklessCrv.Count; i++)
				{
					st.Append(String.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
				}
				st.Append("]\n");
			}
			CMsgBase.DumpTag(st, "mDcntCrv", mDcntCrv);
			CMsgBase.DumpTag(st, "mCpnSched", mCpnSched);
			CMsgBase.DumpTag(st, "mMonDataCpn", mMonDataCpn);
			CMsgBase.DumpTag(st, "mStarCpnStdPff", mStarCpnStdPff);
			// DumpEnd closes the text opened by DumpBegin, so further fields must be added before
			// this call.
			CMsgBase.DumpEnd(st);

			return st.ToString();
		}
	}
}
