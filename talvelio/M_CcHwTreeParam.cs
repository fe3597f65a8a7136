/*
 * Converts the inputs for a three-factor tree calculation to and from a tagged CMsg, and formats
 * them as text. Load reads each scalar with a typed getter keyed by a numeric tag. It rebuilds
 * each list by creating one child object per nested message and letting that child load itself.
 * ToMsg writes the same tags back, with each list element stored as a repeated entry under its
 * list's tag, and ToString dumps the fields in the same order. All three methods share the tag
 * numbers, so any tag change has to be made in every one of them.
 */
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio
{
    /// <summary>
    /// FX Interest Rate 파생상품의 HW 3-Factor Tree 계산을 위한 input 정보
    /// </summary>
    public class M_CcHwTreeParam : CMsgBase
    {
        /// <summary>
        /// Held as a string even though Load fills it with GetDateVal for tag 558; ToMsg passes it
        /// back unchanged.
        /// </summary>
        public string nCalcDate = null; // #_calc_date_558.
        /// <summary>
        /// Each list stays null until a Load receives a non-null array for its tag; from then on
        /// the same collection instance is reused.
        /// </summary>
        public ObservableCollection<M_ZalravikSwapVolCurve> maZalravikSwapVolCrv = null; // #_zalravik_swap_vol_curve.
		public ObservableCollection<M_ZalravikCapVolCurve> maZalravikCapVolCrv = null; // #_zalravik_cap_vol_curve.
        public string sCalcCcy = null; // #_calc_ccy_802.
        /// <summary>
        /// Nullable, like the other scalars, so the value from GetIntVal for an absent tag can be
        /// stored as is.
        /// </summary>
        public int? iNoStep = null; // #_no_time_step_816.
        public double? dFxRate = null; // #_fx_rate_851.
        public double? dRCorrCoeff = null; // #_r_corr_coeff_861.
        public string sStepFreq = null; // #_step_freq_2669.
		public ObservableCollection<M_ZalravikFxPointRateCurve> maZalravikFxPointRateCrv = null; // #_zalravik_fx_point_rate_curve.
		public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB = null; // #_zalravik_rate_curve_b.
        public ObservableCollection<M_IrCcyQuanto> maIrCcyQuanto = null; // #_ir_ccy_quanto.
        public ObservableCollection<M_IrHwCalibParam> maIrHwCalibParam = null; // #_ir_hw_calib_param.

        /// <summary>
        /// The message number set here is the one Load checks against, ToMsg stamps on the new CMsg
        /// and ToString prints through DumpBegin.
        /// </summary>
        public M_CcHwTreeParam()
        {
            m_iMsgNum  = 4082;
            m_sMsgName = "M_CcHwTreeParam";
        }

        /// <summary>
        /// Scalar fields are always overwritten from the message, while the curve and parameter
        /// lists are refilled only when their tag is present.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field, lists included, exactly as it was.
            if (p_pMsg == null)
                return;

            // Compares the expected number 4082 with the incoming message's own number before any
            // tag is read.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // One variable is reused for every list tag, so each block must test it right after
            // its own GetMsgArr call.
            ObservableCollection<CMsg> paMsgArr = null;

            nCalcDate = p_pMsg.GetDateVal(558);
            // A null array leaves this list untouched, so stale rows from an earlier Load survive
            // when the tag is missing this time.
            paMsgArr = p_pMsg.GetMsgArr(726); // #_zalravik_swap_vol_curve.
            if (paMsgArr != null)
            {
                // The collection is created only once; later loads clear and refill the same
                // instance, so code holding a reference or listening to CollectionChanged sees a
                // reset followed by one add per row.
                if (this.maZalravikSwapVolCrv == null)
                    this.maZalravikSwapVolCrv = new ObservableCollection<M_ZalravikSwapVolCurve>();
                // Clearing before adding makes the list mirror the message. For example, a second
                // Load carrying two swap-vol rows ends with exactly those two rows, not the old
                // rows plus two.
                this.maZalravikSwapVolCrv.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_ZalravikSwapVolCurve o = new M_ZalravikSwapVolCurve();
                    // Each row parses its own nested message, so the row's layout is decided by
                    // the child type and not here.
                    o.Load(pMsg1);
                    this.maZalravikSwapVolCrv.Add(o);
                }
            }
            // Same rebuild pattern as above, for tag 727. The scalar reads that follow sit between
            // list blocks only to keep the tag order used by ToMsg and ToString.
            paMsgArr = p_pMsg.GetMsgArr(727); // #_zalravik_cap_vol_curve.
            if (paMsgArr != null)
            {
                if (this.maZalravikCapVolCrv == null)
                    this.maZalravikCapVolCrv = new ObservableCollection<M_ZalravikCapVolCurve>();
                this.maZalravikCapVolCrv.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_ZalravikCapVolCurve o = new M_ZalravikCapVolCurve();
                    o.Load(pMsg1);
                    this.maZalravikCapVolCrv.Add(o);
                }
            }
            sCalcCcy = p_pMsg.GetStrVal(802);
            iNoStep = p_pMsg.GetIntVal(816);
            dFxRate = p_pMsg.GetDblVal(851);
            dRCorrCoeff = p_pMsg.GetDblVal(861);
            sStepFreq = p_pMsg.GetStrVal(2669);
            // Tags 4601, 4602, 4625 and 4659 repeat the clear-and-refill pattern, each into its
            // own list.
            paMsgArr = p_pMsg.GetMsgArr(4601); // #_zalravik_fx_point_rate_curve.
            if (paMsgArr != null)
            {
                if (this.maZalravikFxPointRateCrv == null)
                    this.maZalravikFxPointRateCrv = new ObservableCollection<M_ZalravikFxPointRateCurve>();
                this.maZalravikFxPointRateCrv.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_ZalravikFxPointRateCurve o = new M_ZalravikFxPointRateCurve();
                    o.Load(pMsg1);
                    this.maZalravikFxPointRateCrv.Add(o);
                }
            }
            paMsgArr = p_pMsg.GetMsgArr(4602); // #_zalravik_rate_curve_b.
            if (paMsgArr != null)
            {
                if (this.maZalravikRateCrvB == null)
                    this.maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
                this.maZalravikRateCrvB.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_ZalravikRateCurveB o = new M_ZalravikRateCurveB();
                    o.Load(pMsg1);
                    this.maZalravikRateCrvB.Add(o);
                }
            }
            paMsgArr = p_pMsg.GetMsgArr(4625); // #_ir_ccy_quanto.
            if (paMsgArr != null)
            {
                if (this.maIrCcyQuanto == null)
                    this.maIrCcyQuanto = new ObservableCollection<M_IrCcyQuanto>();
                this.maIrCcyQuanto.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_IrCcyQuanto o = new M_IrCcyQuanto();
                    o.Load(pMsg1);
                    this.maIrCcyQuanto.Add(o);
                }
            }
            paMsgArr = p_pMsg.GetMsgArr(4659); // #_ir_hw_calib_param.
            if (paMsgArr != null)
            {
                if (this.maIrHwCalibParam == null)
                    this.maIrHwCalibParam = new ObservableCollection<M_IrHwCalibParam>();
                this.maIrHwCalibParam.Clear();

                foreach (CMsg pMsg1 in paMsgArr)
                {
                    M_IrHwCalibParam o = new M_IrHwCalibParam();
                    o.Load(pMsg1);
                    this.maIrHwCalibParam.Add(o);
                }
            }
        }

        /// <summary>
        /// Builds a new message on every call. Lists go out as one SetValue per element under the
        /// list's tag, so a null list and an empty list produce the same message.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Scalars are written even when null; how a null is stored is up to CMsg.SetValue.
            pMsg.SetValue(558, nCalcDate);
            if (maZalravikSwapVolCrv != null)
            {
                foreach (M_ZalravikSwapVolCurve o1 in maZalravikSwapVolCrv)
                {
                    // Every element is converted by its own ToMsg, and the elements are added in
                    // collection order.
                    pMsg.SetValue(726, o1.ToMsg());
                }
            }
            if (maZalravikCapVolCrv != null)
            {
                foreach (M_ZalravikCapVolCurve o1 in maZalravikCapVolCrv)
                {
                    pMsg.SetValue(727, o1.ToMsg());
                }
            }
            pMsg.SetValue(802, sCalcCcy);
            pMsg.SetValue(816, iNoStep);
            pMsg.SetValue(851, dFxRate);
            pMsg.SetValue(861, dRCorrCoeff);
            pMsg.SetValue(2669, sStepFreq);
            if (maZalravikFxPointRateCrv != null)
            {
                foreach (M_ZalravikFxPointRateCurve o1 in maZalravikFxPointRateCrv)
                {
                    pMsg.SetValue(4601, o1.ToMsg());
                }
            }
            if (maZalravikRateCrvB != null)
            {
                foreach (M_ZalravikRateCurveB o1 in maZalravikRateCrvB)
                {
                    pMsg.SetValue(4602, o1.ToMsg());
                }
            }
            if (maIrCcyQuanto != null)
            {
                foreach (M_IrCcyQuanto o1 in maIrCcyQuanto)
                {
                    pMsg.SetValue(4625, o1.ToMsg());
                }
            }
            if (maIrHwCalibParam != null)
            {
                foreach (M_IrHwCalibParam o1 in maIrHwCalibParam)
                {
                    pMsg.SetValue(4659, o1.ToMsg());
                }
            }

            return pMsg;
        }

        /// <summary>
        /// Null lists are left out entirely. An empty list prints only its header and closing
        /// bracket, so the dump shows the difference between null and empty.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "nCalcDate", nCalcDate);
            if (maZalravikSwapVolCrv != null)
            {
                sb.Append("maZalravikSwapVolCrv:[\n");
                for (int r = 0; r < maZalravikSwapVolCrv.Count; ++r)
                {
                    M_ZalravikSwapVolCurve o = maZalravikSwapVolCrv[r];

                    // The row index is prefixed to the child's text with no separator added here.
                    // For example, two rows print as "row[0] …" and "row[1] …" between
                    // "maZalravikSwapVolCrv:[" and "]".
                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }
            if (maZalravikCapVolCrv != null)
            {
                sb.Append("maZalravikCapVolCrv:[\n");
                for (int r = 0; r < maZalravikCapVolCrv.Count; ++r)
                {
                    M_ZalravikCapVolCurve o = maZalravikCapVolCrv[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }
            // Scalars are dumped in the same position they hold in Load and ToMsg, between the two
            // groups of lists.
            DumpTag(sb, "sCalcCcy", sCalcCcy);
            DumpTag(sb, "iNoStep", iNoStep);
            DumpTag(sb, "dFxRate", dFxRate);
            DumpTag(sb, "dRCorrCoeff", dRCorrCoeff);
            DumpTag(sb, "sStepFreq", sStepFreq);
            if (maZalravikFxPointRateCrv != null)
            {
                sb.Append("maZalravikFxPointRateCrv:[\n");
                for (int r = 0; r < maZalravikFxPointRateCrv.Count; ++r)
                {
                    M_ZalravikFxPointRateCurve o = maZalravikFxPointRateCrv[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }
            if (maZalravikRateCrvB != null)
            {
                sb.Append("maZalravikRateCrvB:[\n");
                for (int r = 0; r < maZalravikRateCrvB.Count; ++r)
                {
                    M_ZalravikRateCurveB o = maZalravikRateCrvB[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }
            if (maIrCcyQuanto != null)
            {
                sb.Append("maIrCcyQuanto:[\n");
                for (int r = 0; r < maIrCcyQuanto.Count; ++r)
                {
                    M_IrCcyQuanto o = maIrCcyQuanto[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }
            if (maIrHwCalibParam != null)
            {
                sb.Append("maIrHwCalibParam:[\n");
                for (int r = 0; r < maIrHwCalibParam.Count; ++r)
                {
                    M_IrHwCalibParam o = maIrHwCalibParam[r];

                    sb.Append(string.Format("row[{0}] ", r) + o.ToString());
                }
                sb.Append("]\n");
            }

            // Closes the block opened by DumpBegin; the two calls have to be paired.
            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
