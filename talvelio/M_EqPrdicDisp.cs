/*
 * Bundles six single nested messages, one of them an M_DispPrdicPff, and three lists of
 * M_UnderSpecB, M_UnderData and M_RateCrvB rows. Load fills them in ascending tag order, ToMsg
 * writes them back in that order, and ToString dumps them in that order with each list shown as
 * indexed rows. Two fields share the M_RateCrvB type: maRisklessCrv is a list under tag 4536,
 * while mDcntCrv is a single curve under tag 4537.
 */
using System.Collections.ObjectModel;

namespace talvelio {
	public class M_EqPrdicDisp : CMsgBase {
		public M_DispMon mDispMon;
		public M_DispPrdicPff mDispPrdicPff;
		public M_InstInfo mInstInfo;
		public M_McParam mMcParam;
		public M_RateCrvB mDcntCrv;
		public M_SensitivityB mSensitivityB;
		public ObservableCollection<M_RateCrvB> maRisklessCrv;
		public ObservableCollection<M_UnderData> maUnderData;
		public ObservableCollection<M_UnderSpecB> maUnderSpecB;


		public M_EqPrdicDisp() {
			m_iMsgNum = 4415;
			m_sMsgName = "M_EqPrdicDisp";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) {
				return;
			}

			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// One scratch variable serves all three list reads. Each GetMsgArr result is checked
			// and consumed before the next call reassigns it.
			ObservableCollection<CMsg> a_arrMsg = null;
			mDispMon = new M_DispMon();
			mDispMon.Load(p_pMsg.GetMsgVal(2580));

			mMcParam = new M_McParam();
			mMcParam.Load(p_pMsg.GetMsgVal(4529));

			mSensitivityB = new M_SensitivityB();
			mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

			// A list is rebuilt only when its tag yields an array. A null result keeps the list
			// and its rows from any earlier Load, whereas the single nested fields are always
			// replaced with new objects.
			a_arrMsg = p_pMsg.GetMsgArr(4533);
			if (a_arrMsg != null) {
				if (maUnderSpecB == null) {
					maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
				}
				maUnderSpecB.Clear();
				foreach (var item in a_arrMsg) {
					var tmp_Info = new M_UnderSpecB();
					tmp_Info.Load(item);

					maUnderSpecB.Add(tmp_Info);
				}
			}

			a_arrMsg = p_pMsg.GetMsgArr(4534);
			if (a_arrMsg != null) {
				if (maUnderData == null) {
					maUnderData = new ObservableCollection<M_UnderData>();
				}
				maUnderData.Clear();
				foreach (var item in a_arrMsg) {
					var tmp_Info = new M_UnderData();
					tmp_Info.Load(item);

					maUnderData.Add(tmp_Info);
				}
			}

			mInstInfo = new M_InstInfo();
			mInstInfo.Load(p_pMsg.GetMsgVal(4535));

			a_arrMsg = p_pMsg.GetMsgArr(4536);
			if (a_arrMsg != null) {
				if (maRisklessCrv == null) {
					maRisklessCrv = new ObservableCollection<M_RateCrvB>();
				}
				maRisklessCrv.Clear();
				foreach (var item in a_arrMsg) {
					var tmp_Info = new M_RateCrvB();
					tmp_Info.Load(item);

					maRisklessCrv.Add(tmp_Info);
				}
			}

			mDcntCrv = new M_RateCrvB();
			mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

			mDispPrdicPff = new M_DispPrdicPff();
			mDispPrdicPff.Load(p_pMsg.GetMsgVal(5044));
		}


		public override CMsg ToMsg() {
			var a_Msg = new CMsg(m_iMsgNum);

			if (mDispMon != null) {
				a_Msg.SetValue(2580, mDispMon.ToMsg());
			}

			if (mMcParam != null) {
				a_Msg.SetValue(4529, mMcParam.ToMsg());
			}

			if (mSensitivityB != null) {
				a_Msg.SetValue(4532, mSensitivityB.ToMsg());
			}

			// Each list element goes out as a separate SetValue call on the list's tag, in
			// collection order. A null list writes nothing, and neither does an empty one.
			if (maUnderSpecB != null) {
				foreach (var item in maUnderSpecB) {
					a_Msg.SetValue(4533, item.ToMsg());
				}
			}

			if (maUnderData != null) {
				foreach (var item in maUnderData) {
					a_Msg.SetValue(4534, item.ToMsg());
				}
			}

			if (mInstInfo != null) {
				a_Msg.SetValue(4535, mInstInfo.ToMsg());
			}

			if (maRisklessCrv != null) {
				foreach (var item in maRisklessCrv) {
					a_Msg.SetValue(4536, item.ToMsg());
				}
			}

			if (mDcntCrv != null) {
				a_Msg.SetValue(4537, mDcntCrv.ToMsg());
			}

			if (mDispPrdicPff != null) {
				a_Msg.SetValue(5044, mDispPrdicPff.ToMsg());
			}

			return a_Msg;
		}


		public override string ToString() {
			var a_sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(a_sb, "mDispMon", mDispMon);
			DumpTag(a_sb, "mMcParam", mMcParam);
			DumpTag(a_sb, "mSensitivityB", mSensitivityB);
			// A null list is skipped entirely. An empty one still prints its header and closing
			// bracket, for example maUnderSpecB:[ followed by ] on the next line.
			if (maUnderSpecB != null) {
				a_sb.Append("maUnderSpecB:[\n");
				for(int i =0; i < maUnderSpecB.Count; i++) {
					a_sb.Append(string.Format("row[{0}] ",i) + maUnderSpecB[i]);
				}
				a_sb.Append("]\n");
			}
			if (maUnderData != null) {
				a_sb.Append("maUnderData:[\n");
				for(int i =0; i < maUnderData.Count; i++) {
					a_sb.Append(string.Format("row[{0}] ",i) + maUnderData[i]);
				}
				a_sb.Append("]\n");
			}
			DumpTag(a_sb, "mInstInfo", mInstInfo);
			if (maRisklessCrv != null) {
				a_sb.Append("maRisklessCrv:[\n");
				for(int i =0; i < maRisklessCrv.Count; i++) {
					a_sb.Append(string.Format("row[{0}] ",i) + maRisklessCrv[i]);
				}
				a_sb.Append("]\n");
			}
			DumpTag(a_sb, "mDcntCrv", mDcntCrv);
			DumpTag(a_sb, "mDispPrdicPff", mDispPrdicPff);

			DumpEnd(a_sb);
			return a_sb.ToString();
		}
	}
}
