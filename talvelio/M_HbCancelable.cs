/*
 * Converts message number 4217 to and from a CMsg: one string under tag 786 and a list of periods
 * under tag 4445.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
	public class M_HbCancelable : CMsgBase
	{
		public String sCancelableRightSect;
		public ObservableCollection<M_Period> maCallPeriod;

		public M_HbCancelable(){
			m_iMsgNum = 4217;
			m_sMsgName = "M_HbCancelable";
		}

		public override void Load(CMsg p_pMsg){
			if(p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> v_aMsg = null;

			sCancelableRightSect = p_pMsg.GetStrVal(786);
			v_aMsg = p_pMsg.GetMsgArr(4445);
			if(v_aMsg != null){
				// The existing collection is reused and cleared rather than replaced, so handlers
				// attached to it see a reset followed by one add per incoming period.
				if(maCallPeriod == null){
					maCallPeriod = new ObservableCollection<M_Period>();
				}
				maCallPeriod.Clear();
				foreach(CMsg v_oMsg in v_aMsg){
					M_Period v_oVO = new M_Period();
					v_oVO.Load(v_oMsg);
					maCallPeriod.Add(v_oVO);
				}
			}
		}

		public override CMsg ToMsg() {
			CMsg v_msg = new CMsg(m_iMsgNum);

			v_msg.SetValue(786, sCancelableRightSect);
			if(maCallPeriod != null){
				// Each period becomes its own SetValue call under the same tag 4445, in list
				// order; an empty or null list writes nothing for that tag.
				foreach(M_Period v_TagVal in maCallPeriod){
					v_msg.SetValue(4445, v_TagVal.ToMsg());
				}
			}

			return v_msg;
		}

		public override String ToString(){
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(sb, "sCancelableRightSect", sCancelableRightSect);
			// A null list is left out of the dump entirely, while an empty one still prints its
			// name and brackets.
			if(maCallPeriod != null){
				sb.Append("maCallPeriod:[\n");
				for(int i=0;i<maCallPeriod.Count;i++){
					sb.Append(String.Format("row[{0}] ", i) + maCallPeriod[i].ToString());
				}
				sb.Append("]\n");
			}

			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
