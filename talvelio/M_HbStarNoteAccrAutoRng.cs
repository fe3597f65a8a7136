/*
 * Maps message 4273 to two lists and five nested sub-messages. Load walks the tags in a fixed
 * order, rebuilding a list when its array tag is present and always creating new nested objects.
 * ToMsg writes each non-null part under the tag Load reads it from, and ToString dumps the parts
 * in the same order.
 */
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
/// <summary>
/// ZALRAVIK_HybridStarNoteAccrualsAutocall
/// </summary>
    public class M_HbStarNoteAccrAutoRng : CMsgBase {
		/// <summary>
		/// Stays null until a load finds tag 2369, while the nested fields below become non-null on
		/// any non-null load.
		/// </summary>
		public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr; // ZALRAVIK_UnderlyingCorr
		public M_HbNotionalInfo mHbNotionalInfo = null; // HB_NotionalInfo
		public ObservableCollection<M_HbAssetData> maHbAssetData; // HB_AssetData
		public M_HbQuanto mHbQuanto = null; // HB_Quanto
		public M_HbEffSensParam mHbEffSensParam = null; // HB_EffSensParam
		public M_HbHwMcParam mHbHwMcParam = null; // HB_HwMcParam
		public M_HbAccrAutoRng mHbAccrAutoRng = null; // HB_AccrualsAutoRange
		public M_HbStarNoteAccrAutoRng() {
			m_iMsgNum = 4273;
			m_sMsgName = "M_HbStarNoteAccrAutoRng";
		}

		public override void Load(CMsg p_pMsg) {
			if (p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
			ObservableCollection<CMsg> sgpMsgArr = null;
			// When the tag is absent, the existing list is left as is.
			sgpMsgArr = p_pMsg.GetMsgArr(2369);
			if (sgpMsgArr != null) {
				if (maZalravikUnderCorr == null) maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
				maZalravikUnderCorr.Clear();
				foreach(CMsg sgpMsg in sgpMsgArr) {
					M_ZalravikUnderCorr sgpVal = new M_ZalravikUnderCorr(); 
					sgpVal.Load(sgpMsg);
					maZalravikUnderCorr.Add(sgpVal);
				}
			}
			// Unlike the two lists, the nested objects are replaced on every non-null load even
			// when their tags are absent. After loading they are never null, while the lists may
			// still be.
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
			// A new M_HbQuanto starts with both lists null. If GetMsgVal gives null here, its Load
			// returns at once and those lists stay null.
			mHbQuanto = new M_HbQuanto();
			mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
			mHbEffSensParam = new M_HbEffSensParam();
			mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
			mHbHwMcParam = new M_HbHwMcParam();
			mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
			mHbAccrAutoRng = new M_HbAccrAutoRng();
			mHbAccrAutoRng.Load(p_pMsg.GetMsgVal(4911));
		}

		/// <summary>
		/// Lists are written element by element under 2369 and 4898. For example, with
		/// maZalravikUnderCorr holding two entries and maHbAssetData null, the result has two 2369
		/// entries and no 4898 entry.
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
			if (mHbAccrAutoRng != null) {
				msg.SetValue(4911, mHbAccrAutoRng.ToMsg());
			}
			return msg;
		}

		/// <summary>
		/// The dump follows ToMsg's field order, printing lists as row blocks and nested objects
		/// through DumpTag.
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
			DumpTag(sb, "mHbAccrAutoRng", mHbAccrAutoRng);
			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
