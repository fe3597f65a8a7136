/*
 * Converts message number 4252 to and from a CMsg as four strings, one nested observation period
 * and three lists, each on its own tag. Load reads them in ascending tag order, refilling a list
 * only when its tag is present and recreating the period every time. ToMsg mirrors that order: it
 * writes the strings unconditionally, the period only when it is non-null and one entry per list
 * element. ToString prints the fields in the same sequence.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
	public class M_HbStarBarrPayoff : CMsgBase
	{
		public String sRangeUndType;
		public M_Period mObsPeriod;
		public String sStarPerfTypeB;
		public ObservableCollection<M_HbUnderRngCond> maHbUnderRngCond;
		public ObservableCollection<M_UnderBarrElmt> maUnderBarrElmt;
		public ObservableCollection<M_HbStarBarrPerf> maHbStarBarrPerf;
		public String sBarrUndTchTypeC;
		public String sHbStarBarrNoteType;

		public M_HbStarBarrPayoff(){
			m_iMsgNum = 4252;
			m_sMsgName = "M_HbStarBarrPayoff";
		}

		public override void Load(CMsg p_pMsg){
			if(p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// A shared scratch variable for the three list tags 4881, 4882 and 4883, reassigned
			// before each check.
			ObservableCollection<CMsg> v_aMsg = null;

			// String fields are read straight from their tags and overwrite previous values every
			// load.
			sRangeUndType = p_pMsg.GetStrVal(1771);
			// The period is rebuilt even when tag 4447 is missing, so after any load that gets
			// past the null check it is never null.
			mObsPeriod = new M_Period();
			mObsPeriod.Load(p_pMsg.GetMsgVal(4447));
			sStarPerfTypeB = p_pMsg.GetStrVal(4865);
			v_aMsg = p_pMsg.GetMsgArr(4881);
			// A null result leaves maHbUnderRngCond as it was, while a present but empty array
			// still clears it and leaves an empty, non-null list.
			if(v_aMsg != null){
				if(maHbUnderRngCond == null){
					maHbUnderRngCond = new ObservableCollection<M_HbUnderRngCond>();
				}
				maHbUnderRngCond.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_HbUnderRngCond v_oVO = new M_HbUnderRngCond();
					v_oVO.Load(v_oMsg);
					maHbUnderRngCond.Add(v_oVO);
				}
			}
			v_aMsg = p_pMsg.GetMsgArr(4882);
			if(v_aMsg != null){
				if(maUnderBarrElmt == null){
					maUnderBarrElmt = new ObservableCollection<M_UnderBarrElmt>();
				}
				maUnderBarrElmt.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_UnderBarrElmt v_oVO = new M_UnderBarrElmt();
					v_oVO.Load(v_oMsg);
					maUnderBarrElmt.Add(v_oVO);
				}
			}
			v_aMsg = p_pMsg.GetMsgArr(4883);
			if(v_aMsg != null){
				if(maHbStarBarrPerf == null){
					maHbStarBarrPerf = new ObservableCollection<M_HbStarBarrPerf>();
				}
				maHbStarBarrPerf.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_HbStarBarrPerf v_oVO = new M_HbStarBarrPerf();
					v_oVO.Load(v_oMsg);
					maHbStarBarrPerf.Add(v_oVO);
				}
			}
			// Like every field here, these two are read, written and printed in ascending tag
			// order, after the three lists.
			sBarrUndTchTypeC = p_pMsg.GetStrVal(4946);
			sHbStarBarrNoteType = p_pMsg.GetStrVal(5061);
		}

		public override CMsg ToMsg() {
			CMsg v_msg = new CMsg(m_iMsgNum);

			v_msg.SetValue(1771, sRangeUndType);
			if(mObsPeriod != null){
				v_msg.SetValue(4447, mObsPeriod.ToMsg());
			}
			v_msg.SetValue(4865, sStarPerfTypeB);
			// Each condition goes out as a separate SetValue under tag 4881, so a list of two
			// gives two calls with the same tag, in list order; Load reads that tag through
			// GetMsgArr.
			if(maHbUnderRngCond != null){
				foreach(M_HbUnderRngCond v_TagVal in maHbUnderRngCond){
					v_msg.SetValue(4881, v_TagVal.ToMsg());
				}
			}
			if(maUnderBarrElmt != null){
				foreach(M_UnderBarrElmt v_TagVal in maUnderBarrElmt){
					v_msg.SetValue(4882, v_TagVal.ToMsg());
				}
			}
			if(maHbStarBarrPerf != null){
				foreach(M_HbStarBarrPerf v_TagVal in maHbStarBarrPerf){
					v_msg.SetValue(4883, v_TagVal.ToMsg());
				}
			}
			v_msg.SetValue(4946, sBarrUndTchTypeC);
			v_msg.SetValue(5061, sHbStarBarrNoteType);

			return v_msg;
		}

		public override String ToString(){
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(sb, "sRangeUndType", sRangeUndType);
			DumpTag(sb, "mObsPeriod", mObsPeriod);
			DumpTag(sb, "sStarPerfTypeB", sStarPerfTypeB);
			// Only non-null lists appear in the dump, and each element's own ToString follows its
			// row[i] label.
			if(maHbUnderRngCond != null){
				sb.Append("maHbUnderRngCond:[\n");
				for(int i=0;i<maHbUnderRngCond.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maHbUnderRngCond[i].ToString());
				}
				sb.Append("]\n");
			}
			if(maUnderBarrElmt != null){
				sb.Append("maUnderBarrElmt:[\n");
				for(int i=0;i<maUnderBarrElmt.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maUnderBarrElmt[i].ToString());
				}
				sb.Append("]\n");
			}
			if(maHbStarBarrPerf != null){
				sb.Append("maHbStarBarrPerf:[\n");
				for(int i=0;i<maHbStarBarrPerf.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maHbStarBarrPerf[i].ToString());
				}
				sb.Append("]\n");
			}
			DumpTag(sb, "sBarrUndTchTypeC", sBarrUndTchTypeC);
			DumpTag(sb, "sHbStarBarrNoteType", sHbStarBarrNoteType);

			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
