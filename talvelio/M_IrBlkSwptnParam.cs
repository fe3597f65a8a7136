/*
 * Holds a valuation date, one swap volatility curve and a list of rate curves for message 4324,
 * and converts them to and from CMsg. Load reads the date, builds the volatility curve from tag
 * 726 and rebuilds the rate-curve list from the repeated tag 4602. ToMsg writes the same tags in
 * that order, and ToString dumps them as text with one row per curve.
 */
using talvelio;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
	//Payoff Definition for Interest Rate Swaption Structure. [4324/0x10e4]
	public class M_IrBlkSwptnParam : CMsgBase
	{
		//Valuation Date [558, nCalcDate(row[0])]
		public string nCalcDate = null;
		//FD Libarary Swap Volatility Constructed Input Curve [726, ]
		public M_ZalravikSwapVolCurve mZalravikSwapVolCrv = null;
		//FD Library Rate Curve Constructed Input Curve [4602, ]
		public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB = null;

		public M_IrBlkSwptnParam()
		{
			this.m_iMsgNum = 4324;
			this.m_sMsgName = "M_IrBlkSwptnParam";

		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;

			CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());


			nCalcDate = p_pMsg.GetDateVal(558);
			mZalravikSwapVolCrv = new M_ZalravikSwapVolCurve();
			mZalravikSwapVolCrv.Load(p_pMsg.GetMsgVal(726));
			ObservableCollection<CMsg> maZalravikRateCrvB_cms = null;
			maZalravikRateCrvB_cms = p_pMsg.GetMsgArr(4602);
			// When tag 4602 is absent, the existing list (or null) is left as it was. When the tag
			// is present, the list is cleared and refilled in message order, so a present but
			// empty array leaves an empty list.
			if(maZalravikRateCrvB_cms != null)
			{
				if(maZalravikRateCrvB == null)
					maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
				maZalravikRateCrvB.Clear();
				M_ZalravikRateCurveB maZalravikRateCrvB_o;
				foreach(CMsg maZalravikRateCrvB_cm in maZalravikRateCrvB_cms)
				{
					maZalravikRateCrvB_o = new M_ZalravikRateCurveB();
					maZalravikRateCrvB_o.Load(maZalravikRateCrvB_cm);
					maZalravikRateCrvB.Add(maZalravikRateCrvB_o);
				}
			}
		}

		public override CMsg ToMsg()
		{
			CMsg p_oMsg = new CMsg(this.m_iMsgNum);

			p_oMsg.SetValue(558, this.nCalcDate);
			if(mZalravikSwapVolCrv != null)
				p_oMsg.SetValue(726, this.mZalravikSwapVolCrv.ToMsg());
			if(maZalravikRateCrvB != null)
			{
				// Each curve goes out as its own SetValue call under tag 4602, in list order.
				foreach(M_ZalravikRateCurveB maZalravikRateCrvB_iter in maZalravikRateCrvB)
				{
					p_oMsg.SetValue(4602, maZalravikRateCrvB_iter.ToMsg());
				}
			}

			return p_oMsg;
		}

		public override string ToString()
		{
			StringBuilder p_sbDump = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(p_sbDump, "nCalcDate", this.nCalcDate);
			DumpTag(p_sbDump, "mZalravikSwapVolCrv", this.mZalravikSwapVolCrv);
			if(this.maZalravikRateCrvB != null)
			{
				p_sbDump.Append("maZalravikRateCrvB:[\n");
				for(int row = 0; row < this.maZalravikRateCrvB.Count; ++row)
				{
					p_sbDump.Append(string.Format("row[{0}] ", row) + this.maZalravikRateCrvB[row].ToString());
				}
				p_sbDump.Append("]\n");
			}

			DumpEnd(p_sbDump);

			return p_sbDump.ToString();
		}
	}
}
