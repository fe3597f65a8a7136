/*
 * Converts a rate curve, made of a currency, a curve id, an interpolation method and three lists
 * of tenor rows, to and from a CMsg with message number 3691. The scalars use tags 170, 599 and
 * 776. Each list element is its own sub-message, repeated under 4609, 4711 or 4712. Load refills
 * each list in place from those sub-messages, ToMsg emits one SetValue per element, and ToString
 * prints the lists row by row instead of through DumpTag.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	public class M_ZalravikRateCurveB : CMsgBase
	{
    	public string sCcy;
    	public int? iRateCrvId = null;
    	public string sInterpMethod;
    	public ObservableCollection<M_FwdCurveTenor> maFwdCrvTenor;
    	public ObservableCollection<M_RateCurveTenor> maRateCrvTenor;
    	public ObservableCollection<M_RateCurveTenor> maRateCrvTenor2;
	
		public M_ZalravikRateCurveB()
		{
			m_iMsgNum = 3691;
			m_sMsgName = "M_ZalravikRateCurveB";
		}

		public override void Load(CMsg p_pMsg)
		{
			if (p_pMsg == null)
				return;

			CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

			// p_Msgs is reused for all three arrays; each GetMsgArr result is fully consumed
			// before the next call overwrites it.
			ObservableCollection<CMsg> p_Msgs = null;

			sCcy = p_pMsg.GetStrVal(170);
			iRateCrvId = p_pMsg.GetIntVal(599);
			sInterpMethod = p_pMsg.GetStrVal(776);
			
			p_Msgs = p_pMsg.GetMsgArr(4609);
			if (p_Msgs != null) {
				// A list stays null when its tag is absent.
				if (maFwdCrvTenor == null) maFwdCrvTenor = new ObservableCollection<M_FwdCurveTenor>();
				// An existing list is cleared and refilled rather than replaced. Anyone holding or
				// observing the collection sees a Clear followed by one Add per row. When
				// GetMsgArr gives null, the old rows stay as they were.
				maFwdCrvTenor.Clear();
				// Rows keep the order of the sub-messages: two sub-messages under 4609 become
				// maFwdCrvTenor[0] and [1], loaded from the first and the second.
				foreach (CMsg pMsg in p_Msgs) {
					M_FwdCurveTenor obj = new M_FwdCurveTenor();
					obj.Load(pMsg);
					maFwdCrvTenor.Add(obj);
				}
			}

			p_Msgs = p_pMsg.GetMsgArr(4711);
			if (p_Msgs != null) {
				// maRateCrvTenor and maRateCrvTenor2 hold the same row type but are filled from
				// different tags, 4711 and 4712. Exchanging the tags would exchange the lists.
				if (maRateCrvTenor == null) maRateCrvTenor = new ObservableCollection<M_RateCurveTenor>();
				maRateCrvTenor.Clear();
				foreach (CMsg pMsg in p_Msgs) {
					M_RateCurveTenor obj = new M_RateCurveTenor();
					obj.Load(pMsg);
					maRateCrvTenor.Add(obj);
				}
			}

			p_Msgs = p_pMsg.GetMsgArr(4712);
			if (p_Msgs != null) {
				if (maRateCrvTenor2 == null) maRateCrvTenor2 = new ObservableCollection<M_RateCurveTenor>();
				maRateCrvTenor2.Clear();
				foreach (CMsg pMsg in p_Msgs) {
					M_RateCurveTenor obj = new M_RateCurveTenor();
					obj.Load(pMsg);
					maRateCrvTenor2.Add(obj);
				}
			}
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(this.m_iMsgNum);
			
			pMsg.SetValue(170, sCcy);
			pMsg.SetValue(599, iRateCrvId);
			pMsg.SetValue(776, sInterpMethod);
			
			// Each row becomes its own sub-message under the repeated tag 4609. A null or empty
			// list adds nothing for that tag.
			if (maFwdCrvTenor != null) {
				foreach (M_FwdCurveTenor t in maFwdCrvTenor) {
					pMsg.SetValue(4609, t.ToMsg());
				}
			}


			if (maRateCrvTenor != null) {
				foreach (M_RateCurveTenor t in maRateCrvTenor) {
					pMsg.SetValue(4711, t.ToMsg());
				}
			}


			if (maRateCrvTenor2 != null) {
				foreach (M_RateCurveTenor t in maRateCrvTenor2) {
					pMsg.SetValue(4712, t.ToMsg());
				}
			}

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder pStr = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
			
            CMsgBase.DumpTag(pStr, "sCcy", this.sCcy);
            CMsgBase.DumpTag(pStr, "iRateCrvId", this.iRateCrvId);
            CMsgBase.DumpTag(pStr, "sInterpMethod", this.sInterpMethod);
			// A null list prints nothing, while an empty list prints its header and closing
			// bracket with no rows. Each row is prefixed with its zero-based index, as in row[0]
			// and row[1], followed by that row's own ToString.
			if (maFwdCrvTenor != null) {
				pStr.Append("maFwdCrvTenor:[\n");
				for (int _i0=0; _i0<maFwdCrvTenor.Count; _i0++) {
					pStr.Append(String.Format("row[{0}] ", _i0) + maFwdCrvTenor[_i0]);
				}
				pStr.Append("]\n");
			}
			if (maRateCrvTenor != null) {
				pStr.Append("maRateCrvTenor:[\n");
				for (int _i0=0; _i0<maRateCrvTenor.Count; _i0++) {
					pStr.Append(String.Format("row[{0}] ", _i0) + maRateCrvTenor[_i0]);
				}
				pStr.Append("]\n");
			}
			if (maRateCrvTenor2 != null) {
				pStr.Append("maRateCrvTenor2:[\n");
				for (int _i0=0; _i0<maRateCrvTenor2.Count; _i0++) {
					pStr.Append(String.Format("row[{0}] ", _i0) + maRateCrvTenor2[_i0]);
				}
				pStr.Append("]\n");
			}

			CMsgBase.DumpEnd(pStr);

			return pStr.ToString();
		}


	}
}
