/*
 * Maps message 4291 to the same two lists and the same four nested types and tags that message
 * 4273 uses, plus two nested parts read from tags 4904 and 4909. Load rebuilds each list only when
 * its array tag is present and always replaces each nested object. ToMsg writes non-null lists
 * element by element and non-null nested objects once, under the tags Load reads. ToString dumps
 * everything in that same order.
 */
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
/// <summary>
/// ZALRAVIK_HybridSwapMultiRngAccruals
/// </summary>
    public class M_HbSwapDualMultiRngAccr : CMsgBase {
		/// <summary>
		/// Each element is written under tag 2369 as its own sub-message, and Load adds them in
		/// the order they arrive.
		/// </summary>
		public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr; // ZALRAVIK_UnderlyingCorr
		public M_HbNotionalInfo mHbNotionalInfo = null; // HB_NotionalInfo
		public ObservableCollection<M_HbAssetData> maHbAssetData; // HB_AssetData
		public M_HbQuanto mHbQuanto = null; // HB_Quanto
		public M_HbEffSensParam mHbEffSensParam = null; // HB_EffSensParam
		public M_HbHwMcParam mHbHwMcParam = null; // HB_HwMcParam
		public M_HbIrNoteSide mHbIrNoteSide = null; // HB_IrNoteSide
		public M_HbDualIdxMultiRngAccr mHbDualIdxMultiRngAccr = null; // HB_DualIdxMultiRngAccr
		public M_HbSwapDualMultiRngAccr() {
			m_iMsgNum = 4291;
			m_sMsgName = "M_HbSwapDualMultiRngAccr";
		}

		/// <summary>
		/// A null message leaves all eight fields untouched. For a non-null one, the two lists
		/// change only if their tags are present, while the six nested fields are always
		/// reassigned.
		/// </summary>
		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> sgpMsgArr = null;
			sgpMsgArr = p_pMsg.GetMsgArr(2369);
			if (sgpMsgArr != null) {
				// The list is created only when the tag is present.
				if (maZalravikUnderCorr == null) maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
				// Reusing and clearing the existing collection keeps subscribers to its change
				// events attached. They see a reset followed by one add per incoming element.
				maZalravikUnderCorr.Clear();
				foreach(CMsg sgpMsg in sgpMsgArr) {
					M_ZalravikUnderCorr sgpVal = new M_ZalravikUnderCorr(); 
					sgpVal.Load(sgpMsg);
					maZalravikUnderCorr.Add(sgpVal);
				}
			}
			mHbNotionalInfo = new M_HbNotionalInfo();
			mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
			sgpMsgArr = p_pMsg.GetMsgArr(4898);
			if (sgpMsgArr != null) {
				if (maHbAssetData == null) maHbAssetData = new ObservableCollection<M_HbAssetData>();
				maHbAssetData.Clear();
				foreach(CMsg sgpMsg in sgpMsgArr) {
					M_HbAssetData sgpVal = new M_HbAssetData(); 
					sgpVal.Load(sgpMsg);
					maHbAssetData.Add(sgpVal);
				}
			}
			mHbQuanto = new M_HbQuanto();
			mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
			mHbEffSensParam = new M_HbEffSensParam();
			mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
			mHbHwMcParam = new M_HbHwMcParam();
			mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
			// Tags 4904 and 4909 are where this layout departs from message 4273. Both follow the
			// same create-then-load pattern as the other nested fields.
			mHbIrNoteSide = new M_HbIrNoteSide();
			mHbIrNoteSide.Load(p_pMsg.GetMsgVal(4904));
			mHbDualIdxMultiRngAccr = new M_HbDualIdxMultiRngAccr();
			mHbDualIdxMultiRngAccr.Load(p_pMsg.GetMsgVal(4909));
		}

		/// <summary>
		/// For a newly constructed object all fields are null, so only the message number is set.
		/// After one load, all six nested tags are written even if the source lacked them.
		/// </summary>
		public override CMsg ToMsg() {
			CMsg msg = new CMsg(m_iMsgNum);
			if (maZalravikUnderCorr != null) {
				foreach (M_ZalravikUnderCorr o in maZalravikUnderCorr) {
					msg.SetValue(2369, o.ToMsg());
				}
			}
			if (mHbNotionalInfo != null) {
				msg.SetValue(4897, mHbNotionalInfo.ToMsg());
			}
			if (maHbAssetData != null) {
				foreach (M_HbAssetData o in maHbAssetData) {
					msg.SetValue(4898, o.ToMsg());
				}
			}
			if (mHbQuanto != null) {
				msg.SetValue(4899, mHbQuanto.ToMsg());
			}
			if (mHbEffSensParam != null) {
				msg.SetValue(4901, mHbEffSensParam.ToMsg());
			}
			if (mHbHwMcParam != null) {
				msg.SetValue(4903, mHbHwMcParam.ToMsg());
			}
			if (mHbIrNoteSide != null) {
				msg.SetValue(4904, mHbIrNoteSide.ToMsg());
			}
			if (mHbDualIdxMultiRngAccr != null) {
				msg.SetValue(4909, mHbDualIdxMultiRngAccr.ToMsg());
			}
			return msg;
		}

		/// <summary>
		/// Nested objects go through DumpTag, while lists are expanded row by row only when
		/// non-null.
		/// </summary>
		public override string ToString() {
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
			if (maZalravikUnderCorr != null) {
				sb.Append("maZalravikUnderCorr:[\n");
				for (int i = 0; i < maZalravikUnderCorr.Count; i++) {
					sb.Append(string.Format("row[{0}] ", i) + maZalravikUnderCorr[i]);
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mHbNotionalInfo", mHbNotionalInfo);
			if (maHbAssetData != null) {
				sb.Append("maHbAssetData:[\n");
				for (int i = 0; i < maHbAssetData.Count; i++) {
					sb.Append(string.Format("row[{0}] ", i) + maHbAssetData[i]);
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mHbQuanto", mHbQuanto);
			DumpTag(sb, "mHbEffSensParam", mHbEffSensParam);
			DumpTag(sb, "mHbHwMcParam", mHbHwMcParam);
			DumpTag(sb, "mHbIrNoteSide", mHbIrNoteSide);
			DumpTag(sb, "mHbDualIdxMultiRngAccr", mHbDualIdxMultiRngAccr);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
