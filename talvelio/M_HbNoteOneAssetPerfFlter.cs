/*
 * Converts message number 4262 to and from a CMsg as seven blocks: two lists under tags 2369 and
 * 4898, and five single nested messages under 4897, 4899, 4900, 4901 and 4905. Load walks them in
 * tag order, refilling each list in place only when its tag is present and recreating each single
 * block unconditionally. ToMsg writes them back in the same order and skips nulls. ToString prints
 * the lists row by row and passes the single blocks to DumpTag.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
	public class M_HbNoteOneAssetPerfFlter : CMsgBase
	{
		public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
		public M_HbNotionalInfo mHbNotionalInfo;
		public ObservableCollection<M_HbAssetData> maHbAssetData;
		public M_HbQuanto mHbQuanto;
		public M_HbMcParam mHbMcParam;
		public M_HbEffSensParam mHbEffSensParam;
		public M_HbOneAssetPerfFlter mHbOneAssetPerfFlter;

		public M_HbNoteOneAssetPerfFlter(){
			m_iMsgNum = 4262;
			m_sMsgName = "M_HbNoteOneAssetPerfFlter";
		}

		public override void Load(CMsg p_pMsg){
			if(p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// One scratch reference serves both list tags; it is reassigned before each check, so
			// a null result for one tag cannot carry into the other.
			ObservableCollection<CMsg> v_aMsg = null;

			// The single blocks below are replaced outright on each load.
			v_aMsg = p_pMsg.GetMsgArr(2369);
			if(v_aMsg != null){
				// If tag 2369 is absent, the previous list, or null, stays untouched; if present,
				// the list is cleared and rebuilt with one M_ZalravikUnderCorr per nested message,
				// in the order GetMsgArr yields them.
				if(maZalravikUnderCorr == null){
					maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
				}
				maZalravikUnderCorr.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_ZalravikUnderCorr v_oVO = new M_ZalravikUnderCorr();
					v_oVO.Load(v_oMsg);
					maZalravikUnderCorr.Add(v_oVO);
				}
			}
			mHbNotionalInfo = new M_HbNotionalInfo();
			mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
			v_aMsg = p_pMsg.GetMsgArr(4898);
			if(v_aMsg != null){
				if(maHbAssetData == null){
					maHbAssetData = new ObservableCollection<M_HbAssetData>();
				}
				maHbAssetData.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_HbAssetData v_oVO = new M_HbAssetData();
					v_oVO.Load(v_oMsg);
					maHbAssetData.Add(v_oVO);
				}
			}
			mHbQuanto = new M_HbQuanto();
			mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
			mHbMcParam = new M_HbMcParam();
			mHbMcParam.Load(p_pMsg.GetMsgVal(4900));
			mHbEffSensParam = new M_HbEffSensParam();
			mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
			mHbOneAssetPerfFlter = new M_HbOneAssetPerfFlter();
			mHbOneAssetPerfFlter.Load(p_pMsg.GetMsgVal(4905));
		}

		public override CMsg ToMsg() {
			CMsg v_msg = new CMsg(m_iMsgNum);

			// A list of three entries produces three SetValue calls under tag 2369, while an empty
			// or null list produces none.
			if(maZalravikUnderCorr != null){
				foreach(M_ZalravikUnderCorr v_TagVal in maZalravikUnderCorr){
					v_msg.SetValue(2369, v_TagVal.ToMsg());
				}
			}
			if(mHbNotionalInfo != null){
				v_msg.SetValue(4897, mHbNotionalInfo.ToMsg());
			}
			if(maHbAssetData != null){
				foreach(M_HbAssetData v_TagVal in maHbAssetData){
					v_msg.SetValue(4898, v_TagVal.ToMsg());
				}
			}
			if(mHbQuanto != null){
				v_msg.SetValue(4899, mHbQuanto.ToMsg());
			}
			if(mHbMcParam != null){
				v_msg.SetValue(4900, mHbMcParam.ToMsg());
			}
			if(mHbEffSensParam != null){
				v_msg.SetValue(4901, mHbEffSensParam.ToMsg());
			}
			if(mHbOneAssetPerfFlter != null){
				v_msg.SetValue(4905, mHbOneAssetPerfFlter.ToMsg());
			}

			return v_msg;
		}

		public override String ToString(){
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

			// A list prints as its name and an opening bracket, then each element's ToString after
			// a row[i] label, then a closing bracket; for example, two asset entries give row[0]
			// and row[1].
			if(maZalravikUnderCorr != null){
				sb.Append("maZalravikUnderCorr:[\n");
				for(int i=0;i<maZalravikUnderCorr.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maZalravikUnderCorr[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mHbNotionalInfo", mHbNotionalInfo);
			if(maHbAssetData != null){
				sb.Append("maHbAssetData:[\n");
				for(int i=0;i<maHbAssetData.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maHbAssetData[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "mHbQuanto", mHbQuanto);
			DumpTag(sb, "mHbMcParam", mHbMcParam);
			DumpTag(sb, "mHbEffSensParam", mHbEffSensParam);
			DumpTag(sb, "mHbOneAssetPerfFlter", mHbOneAssetPerfFlter);

			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
