/*
 * Converts one flat record, message number 4208, to and from a CMsg, with each field on its own
 * tag. The record holds twelve doubles, one int period number and three date strings. Load, ToMsg
 * and ToString visit the fields in the same order, so a new field needs a matching line in all
 * three.
 */
using System;
using System.Text;

namespace talvelio {
	public class M_FiCF : CMsgBase
	{
		/// <summary>
		/// Every numeric field is nullable and starts as null, so an instance that was never loaded
		/// holds no numbers rather than zeros.
		/// </summary>
		public double? dNotionAmt = default(double?);
		public int? iPeriodNo = default(int?);
		public double? dAccrInterest = default(double?);
		public double? dInterestRate = default(double?);
		public double? dCashFlowCapital = default(double?);
		public double? dCashFlowInterest = default(double?);
		public double? dCashFlow = default(double?);
		public double? dDisFactor = default(double?);
		public double? dDisRate = default(double?);
		public double? dPvCapital = default(double?);
		public double? dPvInterest = default(double?);
		public double? dPv = default(double?);
		public double? dFeatureProb = default(double?);
		/// <summary>
		/// The three dates are held as strings: Load fills them with GetDateVal, ToMsg hands the
		/// same strings back to SetValue, and nothing here parses them.
		/// </summary>
		public String nFormerDate;
		public String nAfterDate;
		public String nCashflowDate;

		public M_FiCF(){
			m_iMsgNum = 4208;
			m_sMsgName = "M_FiCF";
		}

		public override void Load(CMsg p_pMsg){
			if(p_pMsg == null) return;
			CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			// Every field is overwritten on each load with whatever its getter returns for that
			// tag, so nothing from a previous load is kept.
			dNotionAmt = p_pMsg.GetDblVal(343);
			iPeriodNo = p_pMsg.GetIntVal(383);
			dAccrInterest = p_pMsg.GetDblVal(827);
			dInterestRate = p_pMsg.GetDblVal(842);
			dCashFlowCapital = p_pMsg.GetDblVal(843);
			dCashFlowInterest = p_pMsg.GetDblVal(844);
			dCashFlow = p_pMsg.GetDblVal(845);
			dDisFactor = p_pMsg.GetDblVal(846);
			dDisRate = p_pMsg.GetDblVal(847);
			dPvCapital = p_pMsg.GetDblVal(848);
			dPvInterest = p_pMsg.GetDblVal(849);
			dPv = p_pMsg.GetDblVal(850);
			dFeatureProb = p_pMsg.GetDblVal(855);
			nFormerDate = p_pMsg.GetDateVal(868);
			nAfterDate = p_pMsg.GetDateVal(869);
			nCashflowDate = p_pMsg.GetDateVal(1091);
		}

		public override CMsg ToMsg() {
			CMsg v_msg = new CMsg(m_iMsgNum);

			// All sixteen values go to SetValue with no null check, unlike the nested blocks in
			// other messages; how a null value is stored is up to CMsg.
			v_msg.SetValue(343, dNotionAmt);
			v_msg.SetValue(383, iPeriodNo);
			v_msg.SetValue(827, dAccrInterest);
			v_msg.SetValue(842, dInterestRate);
			v_msg.SetValue(843, dCashFlowCapital);
			v_msg.SetValue(844, dCashFlowInterest);
			v_msg.SetValue(845, dCashFlow);
			v_msg.SetValue(846, dDisFactor);
			v_msg.SetValue(847, dDisRate);
			v_msg.SetValue(848, dPvCapital);
			v_msg.SetValue(849, dPvInterest);
			v_msg.SetValue(850, dPv);
			v_msg.SetValue(855, dFeatureProb);
			v_msg.SetValue(868, nFormerDate);
			v_msg.SetValue(869, nAfterDate);
			v_msg.SetValue(1091, nCashflowDate);

			return v_msg;
		}

		public override String ToString(){
			StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

			// The dump labels use the field names, not the tag numbers, so a dump cannot be
			// matched to tags without this file.
			DumpTag(sb, "dNotionAmt", dNotionAmt);
			DumpTag(sb, "iPeriodNo", iPeriodNo);
			DumpTag(sb, "dAccrInterest", dAccrInterest);
			DumpTag(sb, "dInterestRate", dInterestRate);
			DumpTag(sb, "dCashFlowCapital", dCashFlowCapital);
			DumpTag(sb, "dCashFlowInterest", dCashFlowInterest);
			DumpTag(sb, "dCashFlow", dCashFlow);
			DumpTag(sb, "dDisFactor", dDisFactor);
			DumpTag(sb, "dDisRate", dDisRate);
			DumpTag(sb, "dPvCapital", dPvCapital);
			DumpTag(sb, "dPvInterest", dPvInterest);
			DumpTag(sb, "dPv", dPv);
			DumpTag(sb, "dFeatureProb", dFeatureProb);
			DumpTag(sb, "nFormerDate", nFormerDate);
			DumpTag(sb, "nAfterDate", nAfterDate);
			DumpTag(sb, "nCashflowDate", nCashflowDate);

			DumpEnd(sb);
			return sb.ToString();
		}
	}
}
