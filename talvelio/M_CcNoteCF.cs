/*
 * Carries one cross-currency cash-flow record between an object with public nullable fields and
 * the tagged CMsg form numbered 4086. Load copies each tagged value out of a received message into
 * the matching field. ToMsg builds a new message from the fields using the same tag numbers, and
 * ToString renders the fields through the CMsgBase dump helpers. The three methods share only the
 * fields and the message number set in the constructor, so a field added here has to be wired into
 * all three under one tag for it to round-trip.
 */
using System;
using System.Text;

namespace talvelio
{
	/// <summary>
	/// Cross-Currency현금흐름정보메시지 
	/// </summary>
	public class M_CcNoteCF : CMsgBase
	{
		///<summary> 거래명목금액 </summary>
		public System.Nullable<double> dNotionAmt = default(System.Nullable<double>);

		///<summary> 기간번호(주기, 현금흐름계산) </summary>
		public System.Nullable<int> iPeriodNo = default(System.Nullable<int>);

		///<summary> 계산통화명 </summary>
		public String sCalcCcy = null;

		///<summary> 미수이자 </summary>
		public System.Nullable<double> dAccrInterest = default(System.Nullable<double>);

		///<summary> 이자율 </summary>
		public System.Nullable<double> dInterestRate = default(System.Nullable<double>);

		///<summary> 현금흐름-원금 </summary>
		public System.Nullable<double> dCashFlowCapital = default(System.Nullable<double>);

		///<summary> 현금흐름-이자 </summary>
		public System.Nullable<double> dCashFlowInterest = default(System.Nullable<double>);

		///<summary> 현금흐름-합계 </summary>
		public System.Nullable<double> dCashFlow = default(System.Nullable<double>);

		///<summary> 할인계수 </summary>
		public System.Nullable<double> dDisFactor = default(System.Nullable<double>);

		///<summary> 할인율 </summary>
		public System.Nullable<double> dDisRate = default(System.Nullable<double>);

		///<summary> PV-원금</summary>
		public System.Nullable<double> dPvCapital = default(System.Nullable<double>);

		///<summary> PV-이자</summary>
		public System.Nullable<double> dPvInterest = default(System.Nullable<double>);

		///<summary> PV-합계</summary>
		public System.Nullable<double> dPv = default(System.Nullable<double>);

		///<summary> 환율</summary>
		public System.Nullable<double> dFxRate = default(System.Nullable<double>);

		///<summary> 통화단위 PV-원금</summary>
		public System.Nullable<double> dCcyPvCapital = default(System.Nullable<double>);

		///<summary> 통화단위 PV-이자</summary>
		public System.Nullable<double> dCcyPvInterest = default(System.Nullable<double>);

		///<summary> 통화단위 PV-합계</summary>
		public System.Nullable<double> dCcyPv = default(System.Nullable<double>);

		///<summary> 조건부확률</summary>
		public System.Nullable<double> dFeatureProb = default(System.Nullable<double>);

		///<summary> 이전기일</summary>
		public String nFormerDate = null;

		///<summary> 이후기일</summary>
		public String nAfterDate = null;

		///<summary> 현금흐름기일</summary>
		public String nCashflowDate = null;

		/// <summary>
		/// The constructor fixes the message number and name that Load checks against and that
		/// ToMsg and ToString stamp on their output; every field stays null until Load or a caller
		/// sets it.
		/// </summary>
		public M_CcNoteCF()
		{
			m_iMsgNum = 4086;
			m_sMsgName = "M_CcNoteCF";
		}

		/// <summary>
		/// Overwrites every field from the message unconditionally. A field whose tag the message
		/// lacks gets whatever the getter returns for that tag, not its previous value.
		/// </summary>
		public override void Load(CMsg p_pMsg)
		{
			// A null message is ignored and leaves all fields as they were, so Load(null) does not
			// reset the object.
			if (p_pMsg == null) return;

			// The number check runs before any field is read, so a message of another type is
			// checked before any of its values are mapped onto these fields.
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			dNotionAmt = p_pMsg.GetDblVal(343);
			iPeriodNo = p_pMsg.GetIntVal(383);
			sCalcCcy = p_pMsg.GetStrVal(802);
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
			dFxRate = p_pMsg.GetDblVal(851);
			dCcyPvCapital = p_pMsg.GetDblVal(852);
			dCcyPvInterest = p_pMsg.GetDblVal(853);
			dCcyPv = p_pMsg.GetDblVal(854);
			dFeatureProb = p_pMsg.GetDblVal(855);
			// The three date fields carry an n prefix but are strings, read through GetDateVal and
			// written back by ToMsg exactly as stored.
			nFormerDate = p_pMsg.GetDateVal(868);
			nAfterDate = p_pMsg.GetDateVal(869);
			nCashflowDate = p_pMsg.GetDateVal(1091);
		}

		/// <summary>
		/// Builds a new message on each call. Every scalar is passed to SetValue whether it holds a
		/// value or is null, in ascending tag order, so the tags here must match those in Load one
		/// for one.
		/// </summary>
		public override CMsg ToMsg()
		{
			CMsg    pMsg = new CMsg(m_iMsgNum);

			pMsg.SetValue(343, dNotionAmt);
			pMsg.SetValue(383, iPeriodNo);
			pMsg.SetValue(802, sCalcCcy);
			pMsg.SetValue(827, dAccrInterest);
			pMsg.SetValue(842, dInterestRate);
			pMsg.SetValue(843, dCashFlowCapital);
			pMsg.SetValue(844, dCashFlowInterest);
			pMsg.SetValue(845, dCashFlow);
			pMsg.SetValue(846, dDisFactor);
			pMsg.SetValue(847, dDisRate);
			pMsg.SetValue(848, dPvCapital);
			pMsg.SetValue(849, dPvInterest);
			pMsg.SetValue(850, dPv);
			pMsg.SetValue(851, dFxRate);
			pMsg.SetValue(852, dCcyPvCapital);
			pMsg.SetValue(853, dCcyPvInterest);
			pMsg.SetValue(854, dCcyPv);
			pMsg.SetValue(855, dFeatureProb);
			pMsg.SetValue(868, nFormerDate);
			pMsg.SetValue(869, nAfterDate);
			pMsg.SetValue(1091, nCashflowDate);

			return pMsg;
		}

		/// <summary>
		/// Dumps the fields in the order ToMsg writes them, each under its field name rather than
		/// its tag number. DumpBegin opens the text with the number and name, and DumpEnd closes it
		/// before the builder becomes a string.
		/// </summary>
		public override String ToString()
		{
			StringBuilder 	strBuild = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);

			CMsgBase.DumpTag(strBuild, "dNotionAmt", dNotionAmt);
			CMsgBase.DumpTag(strBuild, "iPeriodNo", iPeriodNo);
			CMsgBase.DumpTag(strBuild, "sCalcCcy", sCalcCcy);
			CMsgBase.DumpTag(strBuild, "dAccrInterest", dAccrInterest);
			CMsgBase.DumpTag(strBuild, "dInterestRate", dInterestRate);
			CMsgBase.DumpTag(strBuild, "dCashFlowCapital", dCashFlowCapital);
			CMsgBase.DumpTag(strBuild, "dCashFlowInterest", dCashFlowInterest);
			CMsgBase.DumpTag(strBuild, "dCashFlow", dCashFlow);
			CMsgBase.DumpTag(strBuild, "dDisFactor", dDisFactor);
			CMsgBase.DumpTag(strBuild, "dDisRate", dDisRate);
			CMsgBase.DumpTag(strBuild, "dPvCapital", dPvCapital);
			CMsgBase.DumpTag(strBuild, "dPvInterest", dPvInterest);
			CMsgBase.DumpTag(strBuild, "dPv", dPv);
			CMsgBase.DumpTag(strBuild, "dFxRate", dFxRate);
			CMsgBase.DumpTag(strBuild, "dCcyPvCapital", dCcyPvCapital);
			CMsgBase.DumpTag(strBuild, "dCcyPvInterest", dCcyPvInterest);
			CMsgBase.DumpTag(strBuild, "dCcyPv", dCcyPv);
			CMsgBase.DumpTag(strBuild, "dFeatureProb", dFeatureProb);
			CMsgBase.DumpTag(strBuild, "nFormerDate", nFormerDate);
			CMsgBase.DumpTag(strBuild, "nAfterDate", nAfterDate);
			CMsgBase.DumpTag(strBuild, "nCashflowDate", nCashflowDate);

			CMsgBase.DumpEnd(strBuild);

			return strBuild.ToString();
		}
	} // End of class M_CcNoteCF
} // End of talvelio
