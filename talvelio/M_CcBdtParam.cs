/*
 * Converts one set of parameters between a CMsg message and typed fields, in both directions. Load
 * copies scalar tags straight into fields and rebuilds each of four collections by loading one
 * child object per element message. ToMsg walks the same fields to build a fresh CMsg under this
 * class's message number, and ToString renders them as a text dump. All three methods visit the
 * fields in the same ascending tag order, from 558 to 4625, so a new field has to be handled in
 * each of them under one tag number.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
	public class M_CcBdtParam : CMsgBase
	{
		/// <summary>
		/// Held as the string that GetDateVal returns, not as a date type.
		/// </summary>
		public String nCalcDate;	//평가일자
		public ObservableCollection<M_ZalravikVolCurve> maZalravikVolCrv;	//변동성 커브 정보
		public String sCalcCcy;	//계산 통화
		/// <summary>
		/// The nullable fields start as null, so an unset value stays distinct from zero until Load
		/// assigns whatever the getters return.
		/// </summary>
		public Nullable<Int32> iNoStep = null;	//Input NORormal 분포 생성의 기준이 되는 Step Number / trinomial 에서 총 step수
		public Nullable<Double> dFxRate = null;	//변수별 FX 환율
		public Nullable<Double> dRCorrCoeff = null;	//Correlation Coefficient
		public String sStepFreq;	//Step 노드간 간격
		public ObservableCollection<M_ZalravikFxPointRateCurve> maZalravikFxPointRateCrv;	//기초자산 FX의 통화별 Point Rate 커브
		public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB;	//Multiple Tree에서 Outright Rate Build에 필요한 Rate 커브 배열
		public ObservableCollection<M_IrCcyQuanto> maIrCcyQuanto;	//Quanto 정보

		public M_CcBdtParam()
		{
			// ToMsg stamps this number on every outgoing CMsg, and Load compares it with the
			// incoming message's own number.
			m_iMsgNum = 4081;
			m_sMsgName = "M_CcBdtParam";
		}

		public override void Load(CMsg p_pMsg)
		{
			// A null message leaves every field, including the collections, as it was.
			if (p_pMsg == null)
				return;
			// This runs before any field is read, and it hands both the expected and the actual
			// message number to CheckMsgNum.
			CMsgBase.CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

			ObservableCollection<CMsg> caPMsg = null;
			nCalcDate = p_pMsg.GetDateVal(558);

			// The collection is replaced only when GetMsgArr returns an array. On null, the
			// previous contents stay in place, unlike the scalar fields, which are always
			// overwritten.
			caPMsg = p_pMsg.GetMsgArr(725);
			if (caPMsg != null)
			{
				// The existing instance is cleared and refilled rather than reassigned, so
				// CollectionChanged subscribers stay attached and see a reset followed by one add
				// per element.
				if (maZalravikVolCrv == null)
					maZalravikVolCrv = new ObservableCollection<M_ZalravikVolCurve>();
				maZalravikVolCrv.Clear();
				foreach (CMsg pMsg in caPMsg)
				{
					M_ZalravikVolCurve pItem = new M_ZalravikVolCurve();
					pItem.Load(pMsg);
					maZalravikVolCrv.Add(pItem);
				}
			}
			// Scalars are assigned unconditionally, so a value read earlier is replaced by
			// whatever the getter returns now.
			sCalcCcy = p_pMsg.GetStrVal(802);
			iNoStep = p_pMsg.GetIntVal(816);
			dFxRate = p_pMsg.GetDblVal(851);
			dRCorrCoeff = p_pMsg.GetDblVal(861);
			sStepFreq = p_pMsg.GetStrVal(2669);

			caPMsg = p_pMsg.GetMsgArr(4601);
			if (caPMsg != null)
			{
				if (maZalravikFxPointRateCrv == null)
					maZalravikFxPointRateCrv = new ObservableCollection<M_ZalravikFxPointRateCurve>();
				maZalravikFxPointRateCrv.Clear();
				foreach (CMsg pMsg in caPMsg)
				{
					M_ZalravikFxPointRateCurve pItem = new M_ZalravikFxPointRateCurve();
					pItem.Load(pMsg);
					maZalravikFxPointRateCrv.Add(pItem);
				}
			}

			caPMsg = p_pMsg.GetMsgArr(4602);
			if (caPMsg != null)
			{
				if (maZalravikRateCrvB == null)
					maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
				maZalravikRateCrvB.Clear();
				foreach (CMsg pMsg in caPMsg)
				{
					M_ZalravikRateCurveB pItem = new M_ZalravikRateCurveB();
					pItem.Load(pMsg);
					maZalravikRateCrvB.Add(pItem);
				}
			}

			caPMsg = p_pMsg.GetMsgArr(4625);
			if (caPMsg != null)
			{
				if (maIrCcyQuanto == null)
					maIrCcyQuanto = new ObservableCollection<M_IrCcyQuanto>();
				maIrCcyQuanto.Clear();
				foreach (CMsg pMsg in caPMsg)
				{
					M_IrCcyQuanto pItem = new M_IrCcyQuanto();
					pItem.Load(pMsg);
					maIrCcyQuanto.Add(pItem);
				}
			}
		}

		public override CMsg ToMsg()
		{
			CMsg pMsg = new CMsg(m_iMsgNum);

			pMsg.SetValue(558, nCalcDate);

			// Each element becomes its own child message and is set under the same tag, with one
			// SetValue call per element in collection order. A null or empty collection sets
			// nothing for the tag.
			if (maZalravikVolCrv != null)
			{
				foreach (M_ZalravikVolCurve pItem in maZalravikVolCrv)
				{
					pMsg.SetValue(725, pItem.ToMsg());
				}
			}
			pMsg.SetValue(802, sCalcCcy);
			// Nullable values are passed even when null, and how a null is stored is left to CMsg.
			pMsg.SetValue(816, iNoStep);
			pMsg.SetValue(851, dFxRate);
			pMsg.SetValue(861, dRCorrCoeff);
			pMsg.SetValue(2669, sStepFreq);

			if (maZalravikFxPointRateCrv != null)
			{
				foreach (M_ZalravikFxPointRateCurve pItem in maZalravikFxPointRateCrv)
				{
					pMsg.SetValue(4601, pItem.ToMsg());
				}
			}

			if (maZalravikRateCrvB != null)
			{
				foreach (M_ZalravikRateCurveB pItem in maZalravikRateCrvB)
				{
					pMsg.SetValue(4602, pItem.ToMsg());
				}
			}

			if (maIrCcyQuanto != null)
			{
				foreach (M_IrCcyQuanto pItem in maIrCcyQuanto)
				{
					pMsg.SetValue(4625, pItem.ToMsg());
				}
			}

			return pMsg;
		}

		public override String ToString()
		{
			StringBuilder sb = CMsgBase.DumpBegin(m_iMsgNum, m_sMsgName);
			CMsgBase.DumpTag(sb, "nCalcDate", nCalcDate);
			// A null collection is left out of the dump entirely, while an empty one still prints
			// its name, the opening bracket and the closing line.
			if (maZalravikVolCrv != null)
			{
				sb.Append("maZalravikVolCrv:[\n");
				for (int i = 0; i < maZalravikVolCrv.Count; i++)
				{
					// For example, two vol curves produce the header, then "row[0] " and "row[1] "
					// each followed by that curve's own ToString text, then "]\n". No separator is
					// added between rows here.
					sb.Append(String.Format("row[{0}] ", i) + maZalravikVolCrv[i].ToString());
				}
				sb.Append("]\n");
			}
			CMsgBase.DumpTag(sb, "sCalcCcy", sCalcCcy);
			CMsgBase.DumpTag(sb, "iNoStep", iNoStep);
			CMsgBase.DumpTag(sb, "dFxRate", dFxRate);
			CMsgBase.DumpTag(sb, "dRCorrCoeff", dRCorrCoeff);
			CMsgBase.DumpTag(sb, "sStepFreq", sStepFreq);
			if (maZalravikFxPointRateCrv != null)
			{
				sb.Append("maZalravikFxPointRateCrv:[\n");
				for (int i = 0; i < maZalravikFxPointRateCrv.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maZalravikFxPointRateCrv[i].ToString());
				}
				sb.Append("]\n");
			}
			if (maZalravikRateCrvB != null)
			{
				sb.Append("maZalravikRateCrvB:[\n");
				for (int i = 0; i < maZalravikRateCrvB.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maZalravikRateCrvB[i].ToString());
				}
				sb.Append("]\n");
			}
			if (maIrCcyQuanto != null)
			{
				sb.Append("maIrCcyQuanto:[\n");
				for (int i = 0; i < maIrCcyQuanto.Count; i++)
				{
					sb.Append(String.Format("row[{0}] ", i) + maIrCcyQuanto[i].ToString());
				}
				sb.Append("]\n");
			}
			CMsgBase.DumpEnd(sb);
			return sb.ToString();
		}
	}
}
