using System;

using System.Collections.ObjectModel;

using System.Text;

namespace talvelio {
   /// <summary>
   /// Message 3699 holds calibration results. Many scalar fields are nullable because they are
   /// output only for particular calibration methods; for example, dVol and dCorrCoeff are present
   /// only when volatility is calibrated as a simple rate.
   /// </summary>
   public class M_IrHwCalibParamOut : CMsgBase  {
		  public string sCcy;  // 캘리브레이션에 사용된 통화코드(ISO)
		  public Nullable<int> iRateCrvId;  // 캘리브레이션에 사용된 시장금리 커브 ID. 시장금리 커브가 입력된 경우만 있음.
		  public Nullable<double> dVol;  // 캘리브레이션된 단리변동성 값. 단리변동성 캘리브레이션 방식인 경우에 출력됨.
		  public Nullable<double> dCorrCoeff;  // 캘리브레이션된 상관계수 값. 단리변동성 캘리브레이션 방식인 경우만 출력됨.
		  public ObservableCollection<M_ZalravikVolElmt> maZalravikVolElmt;  // 캘리브레이션된 단리변동성 기간구조 정보. 단리변동성 캘리브레이션 방식인 경우에 출력됨.
		  public Nullable<double> dMeanReversion;  // 캘리브레이션된 평균회귀속도 값. 평균회귀속도가 캘리브레이션된 경우만 출력됨.
		  public string sShortRateVolType;  // 단기금리 변동성의 입력유형을 구분하는 옵션값
		  public string sHwVolCrvType;  // Hull_White모델을 사용하는 경우 캘리브레이션 결과로 산출될 단기금리 변동성의 기간구조 유형을 구분하는 옵션값
		  public ObservableCollection<M_TivValue> maTermCapRate;  // Term Cap Rate 캘리브레이션 결과 리스트
		  public ObservableCollection<M_TivValue2> maTermSwapRate;  // Term Swap Rate 캘리브레이션 결과 리스트
		  public Nullable<bool> bMeanReversionYN;  // 캘리브레이션에서 평균회귀속도가 산출되었는지 여부를 나타내는 옵션값
		  public Nullable<double> dMeanReversion2;  // Hull-White 1F 모델을 JLM 방식으로 캘리브레이션할 때 사용되는 Mean-Reversion 계수의 추정값
		  public Nullable<double> dVol2;  // Hull-White 2F 모델을 JLM 방식으로 캘리브레이션할 때 사용되는 Short-Rate Volatility 계수의 추정값
		  public ObservableCollection<M_ZalravikVolElmt> maZalravikVolElmt2;  // Hull-White 2F 모델을 JLM 방식으로 캘리브레이션할 때 사용되는 Factor1의 SRV Term Structure 추정값 리스트
		
		public M_IrHwCalibParamOut() 
		{
            m_iMsgNum = 3699;
            m_sMsgName = "M_IrHwCalibParamOut";		
		}
		public override void Load(CMsg p_pMsg)
		{			
			// A null message returns early and leaves every field and list unchanged.
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());



			// One temporary variable is reused for all four array fields.
			ObservableCollection<CMsg> pTmpArray = null;
			sCcy = p_pMsg.GetStrVal(170);

			iRateCrvId = p_pMsg.GetIntVal(599);

			dVol = p_pMsg.GetDblVal(636);

			dCorrCoeff = p_pMsg.GetDblVal(642);

			// The list is created only when the array field is present. If the array is absent,
			// the list stays null, not empty.
			pTmpArray = p_pMsg.GetMsgArr(722);
			if (pTmpArray != null) {
				if (maZalravikVolElmt == null)
					maZalravikVolElmt = new ObservableCollection<M_ZalravikVolElmt>();
				maZalravikVolElmt.Clear();
				foreach (CMsg pRecord in pTmpArray) {
					M_ZalravikVolElmt mZalravikVolElmt = new M_ZalravikVolElmt();
					mZalravikVolElmt.Load(pRecord);
					maZalravikVolElmt.Add(mZalravikVolElmt);
				}
			}

			dMeanReversion = p_pMsg.GetDblVal(823);

			sShortRateVolType = p_pMsg.GetStrVal(2811);

			sHwVolCrvType = p_pMsg.GetStrVal(3077);

			// The term cap rate rows come from field 3209 and follow the same rules as the
			// list above.
			pTmpArray = p_pMsg.GetMsgArr(3209);
			if (pTmpArray != null) {
				if (maTermCapRate == null)
					maTermCapRate = new ObservableCollection<M_TivValue>();
				maTermCapRate.Clear();
				foreach (CMsg pRecord in pTmpArray) {
					M_TivValue mTivValue = new M_TivValue();
					mTivValue.Load(pRecord);
					maTermCapRate.Add(mTivValue);
				}
			}

			// The term swap rate rows use M_TivValue2, not M_TivValue.
			pTmpArray = p_pMsg.GetMsgArr(3210);
			if (pTmpArray != null) {
				if (maTermSwapRate == null)
					maTermSwapRate = new ObservableCollection<M_TivValue2>();
				maTermSwapRate.Clear();
				foreach (CMsg pRecord in pTmpArray) {
					M_TivValue2 mTivValue2 = new M_TivValue2();
					mTivValue2.Load(pRecord);
					maTermSwapRate.Add(mTivValue2);
				}
			}

			bMeanReversionYN = p_pMsg.GetBoolVal(4708);

			dMeanReversion2 = p_pMsg.GetDblVal(5527);

			dVol2 = p_pMsg.GetDblVal(5528);

			// The second volatility term structure reuses the M_ZalravikVolElmt row type under its own
			// field, 5529.
			pTmpArray = p_pMsg.GetMsgArr(5529);
			if (pTmpArray != null) {
				if (maZalravikVolElmt2 == null)
					maZalravikVolElmt2 = new ObservableCollection<M_ZalravikVolElmt>();
				maZalravikVolElmt2.Clear();
				foreach (CMsg pRecord in pTmpArray) {
					M_ZalravikVolElmt mZalravikVolElmt = new M_ZalravikVolElmt();
					mZalravikVolElmt.Load(pRecord);
					maZalravikVolElmt2.Add(mZalravikVolElmt);
				}
			}

		}

		/// <summary>
		/// Scalar values are written even when null. Handling a null value is left to SetValue.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);


			pMsg.SetValue(170, sCcy);

			pMsg.SetValue(599, iRateCrvId);

			pMsg.SetValue(636, dVol);

			pMsg.SetValue(642, dCorrCoeff);

			// Each row is written by a separate SetValue call on the same field number. The rows
			// are meant to be read back through GetMsgArr as a single array, in the order they
			// appear in the list.
			if(maZalravikVolElmt != null){
				foreach (M_ZalravikVolElmt mZalravikVolElmt in maZalravikVolElmt) {
					pMsg.SetValue(722, mZalravikVolElmt.ToMsg());
				}
			}

			pMsg.SetValue(823, dMeanReversion);

			pMsg.SetValue(2811, sShortRateVolType);

			pMsg.SetValue(3077, sHwVolCrvType);

			if(maTermCapRate != null){
				foreach (M_TivValue mTivValue in maTermCapRate) {
					pMsg.SetValue(3209, mTivValue.ToMsg());
				}
			}

			if(maTermSwapRate != null){
				foreach (M_TivValue2 mTivValue2 in maTermSwapRate) {
					pMsg.SetValue(3210, mTivValue2.ToMsg());
				}
			}

			pMsg.SetValue(4708, bMeanReversionYN);

			pMsg.SetValue(5527, dMeanReversion2);

			pMsg.SetValue(5528, dVol2);

			if(maZalravikVolElmt2 != null){
				foreach (M_ZalravikVolElmt mZalravikVolElmt in maZalravikVolElmt2) {
					pMsg.SetValue(5529, mZalravikVolElmt.ToMsg());
				}
			}


			return pMsg;
		}
		/// <summary>
		/// A list field that is null is left out of the dump entirely, while an empty list prints
		/// as empty brackets. Rows are numbered from zero.
		/// </summary>
		public override String ToString()
		{
			StringBuilder result = DumpBegin(m_iMsgNum,m_sMsgName);

			DumpTag(result, "sCcy", sCcy);
			DumpTag(result, "iRateCrvId", iRateCrvId);
			DumpTag(result, "dVol", dVol);
			DumpTag(result, "dCorrCoeff", dCorrCoeff);
			if (maZalravikVolElmt != null) {
				result.Append("maZalravikVolElmt:[\n");
				for (int i = 0; i < maZalravikVolElmt.Count; i++) {
					// Each row is printed with its own ToString.
					result.Append(String.Format("row[{0}] ", i)+maZalravikVolElmt[i]);
				}
				result.Append("]\n");
			}
			DumpTag(result, "dMeanReversion", dMeanReversion);
			DumpTag(result, "sShortRateVolType", sShortRateVolType);
			DumpTag(result, "sHwVolCrvType", sHwVolCrvType);
			if (maTermCapRate != null) {
				result.Append("maTermCapRate:[\n");
				for (int i = 0; i < maTermCapRate.Count; i++) {
					result.Append(String.Format("row[{0}] ", i)+maTermCapRate[i]);
				}
				result.Append("]\n");
			}
			if (maTermSwapRate != null) {
				result.Append("maTermSwapRate:[\n");
				for (int i = 0; i < maTermSwapRate.Count; i++) {
					result.Append(String.Format("row[{0}] ", i)+maTermSwapRate[i]);
				}
				result.Append("]\n");
			}
			DumpTag(result, "bMeanReversionYN", bMeanReversionYN);
			DumpTag(result, "dMeanReversion2", dMeanReversion2);
			DumpTag(result, "dVol2", dVol2);
			if (maZalravikVolElmt2 != null) {
				result.Append("maZalravikVolElmt2:[\n");
				for (int i = 0; i < maZalravikVolElmt2.Count; i++) {
					result.Append(String.Format("row[{0}] ", i)+maZalravikVolElmt2[i]);
				}
				result.Append("]\n");
			}

			DumpEnd(result);

			return result.ToString();
		}
   }
}
