using talvelio;
using System.Text;

namespace talvelio
{
	//Diffenrential Sensitivities for Closed-Form interest rate swaption model. [4354/0x1102]
	public class M_IrSwptnDiffSens : CMsgBase
	{
		//Delta. Derivative of value with respect to underlying forward swap rate [612, dDelta(row[0])]
		public double? dDelta = null;
		//Gamma. Second order derivative of value with respect to underlying forward swap rate [613, dGamma(row[0])]
		public double? dGamma = null;
		//Vega. Derivative of value with respect to swaption volatility [614, dVega(row[0])]
		public double? dVega = null;
		//Theta. The negative of derivative of value with respect to time [615, dTheta(row[0])]
		public double? dTheta = null;

		/// <summary>
		/// Load checks the message against this number.
		/// </summary>
		public M_IrSwptnDiffSens()
		{
			this.m_iMsgNum = 4354;
			this.m_sMsgName = "M_IrSwptnDiffSens";

		}

		public override void Load(CMsg p_pMsg)
		{
			if(p_pMsg == null) return;

			CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());


			// Each Greek is nullable, so a result without one of these tags keeps that Greek apart
			// from the others.
			dDelta = p_pMsg.GetDblVal(612);
			dGamma = p_pMsg.GetDblVal(613);
			dVega = p_pMsg.GetDblVal(614);
			dTheta = p_pMsg.GetDblVal(615);
		}

		public override CMsg ToMsg()
		{
			CMsg p_oMsg = new CMsg(this.m_iMsgNum);

			// Null Greeks are passed through to SetValue as they are; how they appear on the wire
			// depends on CMsg.
			p_oMsg.SetValue(612, this.dDelta);
			p_oMsg.SetValue(613, this.dGamma);
			p_oMsg.SetValue(614, this.dVega);
			p_oMsg.SetValue(615, this.dTheta);

			return p_oMsg;
		}

		public override string ToString()
		{
			StringBuilder p_sbDump = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(p_sbDump, "dDelta", this.dDelta);
			DumpTag(p_sbDump, "dGamma", this.dGamma);
			DumpTag(p_sbDump, "dVega", this.dVega);
			DumpTag(p_sbDump, "dTheta", this.dTheta);

			DumpEnd(p_sbDump);

			return p_sbDump.ToString();
		}
	}
}
