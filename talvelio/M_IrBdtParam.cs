/*
 * Maps a composite message to typed fields and back. The message holds a date string, three
 * scalars, three curve lists and one nested M_IrCcyQuanto. Load, ToMsg and ToString all visit the
 * fields in one interleaved order: nCalcDate, maZalravikVolCrv, iNoStep, dRCorrCoeff, sStepFreq,
 * the two remaining curve lists, then mIrCcyQuanto. A field added to one method belongs at the
 * matching spot in the other two. Each list is filled by building one child per CMsg and calling
 * its Load, and written back by calling each child's ToMsg.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace talvelio
{
    public class M_IrBdtParam : CMsgBase
    {
        /// <summary>
        /// Holds the date as the string that GetDateVal returns, and ToMsg passes that string back
        /// to SetValue unchanged.
        /// </summary>
        public string nCalcDate = null;
        public int? iNoStep = null;
        public double? dRCorrCoeff = null;
        public string sStepFreq = null;
        /// <summary>
        /// The three curve lists stay null until a Load finds their arrays. After that, each keeps
        /// its instance and is refilled in place.
        /// </summary>
        public ObservableCollection<M_ZalravikVolCurve> maZalravikVolCrv = null;
        public ObservableCollection<M_ZalravikFxPointRateCurve> maZalravikFxPointRateCrv = null;
        public ObservableCollection<M_ZalravikRateCurveB> maZalravikRateCrvB = null;
        public M_IrCcyQuanto mIrCcyQuanto = null;

        public M_IrBdtParam()
        {
            m_iMsgNum = (int)EDerivative.F_IR_BDT_PARAM;
            m_sMsgName = "M_IrBdtParam";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before any field changes, so no curve list or scalar is
            // reset.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> pList = null;
            nCalcDate = p_pMsg.GetDateVal((int)EDerivative.F_CALC_DATE);
            pList = p_pMsg.GetMsgArr((int)EDerivative.F_ZALRAVIK_VOL_CRV);
            // With no F_ZALRAVIK_VOL_CRV array the earlier curves remain. With an empty one the
            // collection ends up cleared.
            if (pList != null)
            {
                if (maZalravikVolCrv == null)
                {
                    maZalravikVolCrv = new ObservableCollection<M_ZalravikVolCurve>();
                }
                maZalravikVolCrv.Clear();
                M_ZalravikVolCurve lData;
                foreach (CMsg item in pList)
                {
                    lData = new M_ZalravikVolCurve();
                    lData.Load(item);
                    maZalravikVolCrv.Add(lData);
                }
            }
            // These scalars are read between two lists so that Load follows the same order as
            // ToMsg and ToString.
            iNoStep = p_pMsg.GetIntVal((int)EDerivative.F_NO_STEP);
            dRCorrCoeff = p_pMsg.GetDblVal((int)EDerivative.F_R_CORR_COEFF);
            sStepFreq = p_pMsg.GetStrVal((int)EDerivative.F_STEP_FREQ);
            // pList is reassigned for each array in turn; every earlier list has already been
            // copied into its own collection.
            pList = p_pMsg.GetMsgArr((int)EDerivative.F_ZALRAVIK_FX_POINT_RATE_CRV);
            if (pList != null)
            {
                if (maZalravikFxPointRateCrv == null)
                {
                    maZalravikFxPointRateCrv = new ObservableCollection<M_ZalravikFxPointRateCurve>();
                }
                maZalravikFxPointRateCrv.Clear();
                M_ZalravikFxPointRateCurve lData;
                foreach (CMsg item in pList)
                {
                    lData = new M_ZalravikFxPointRateCurve();
                    lData.Load(item);
                    maZalravikFxPointRateCrv.Add(lData);
                }
            }
            pList = p_pMsg.GetMsgArr((int)EDerivative.F_ZALRAVIK_RATE_CRV_B);
            if (pList != null)
            {
                if (maZalravikRateCrvB == null)
                {
                    maZalravikRateCrvB = new ObservableCollection<M_ZalravikRateCurveB>();
                }
                // Clearing rather than reassigning keeps any holder of maZalravikRateCrvB pointed
                // at the live collection, which receives one Add per incoming CMsg.
                maZalravikRateCrvB.Clear();
                M_ZalravikRateCurveB lData;
                foreach (CMsg item in pList)
                {
                    lData = new M_ZalravikRateCurveB();
                    lData.Load(item);
                    maZalravikRateCrvB.Add(lData);
                }
            }
            // Assigned a new object on every non-null Load, whatever GetMsgVal returns, so
            // mIrCcyQuanto is non-null afterwards.
            mIrCcyQuanto = new M_IrCcyQuanto();
            mIrCcyQuanto.Load(p_pMsg.GetMsgVal((int)EDerivative.F_IR_CCY_QUANTO));
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue((int)EDerivative.F_CALC_DATE, nCalcDate);
            // One SetValue per curve under the same id, in collection order. A null or empty
            // collection produces no call.
            if (maZalravikVolCrv != null)
            {
                foreach (M_ZalravikVolCurve item in maZalravikVolCrv)
                {
                    pMsg.SetValue((int)EDerivative.F_ZALRAVIK_VOL_CRV, item.ToMsg());
                }
            }
            pMsg.SetValue((int)EDerivative.F_NO_STEP, iNoStep);
            pMsg.SetValue((int)EDerivative.F_R_CORR_COEFF, dRCorrCoeff);
            pMsg.SetValue((int)EDerivative.F_STEP_FREQ, sStepFreq);
            if (maZalravikFxPointRateCrv != null)
            {
                foreach (M_ZalravikFxPointRateCurve item in maZalravikFxPointRateCrv)
                {
                    pMsg.SetValue((int)EDerivative.F_ZALRAVIK_FX_POINT_RATE_CRV, item.ToMsg());
                }
            }
            if (maZalravikRateCrvB != null)
            {
                foreach (M_ZalravikRateCurveB item in maZalravikRateCrvB)
                {
                    pMsg.SetValue((int)EDerivative.F_ZALRAVIK_RATE_CRV_B, item.ToMsg());
                }
            }
            // This check only skips the quanto child when it was never loaded or was set to null
            // by a caller, because Load always assigns an object.
            if (mIrCcyQuanto != null)
            {
                pMsg.SetValue((int)EDerivative.F_IR_CCY_QUANTO, mIrCcyQuanto.ToMsg());
            }
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "nCalcDate", nCalcDate);
            // A list is printed only when non-null, as a header line, then row[0], row[1] and so
            // on, then a closing bracket.
            if (maZalravikVolCrv != null)
            {
                sb.Append("maZalravikVolCrv:[\n");
                for (int i = 0; i < maZalravikVolCrv.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maZalravikVolCrv[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "iNoStep", iNoStep);
            DumpTag(sb, "dRCorrCoeff", dRCorrCoeff);
            DumpTag(sb, "sStepFreq", sStepFreq);
            if (maZalravikFxPointRateCrv != null)
            {
                sb.Append("maZalravikFxPointRateCrv:[\n");
                for (int i = 0; i < maZalravikFxPointRateCrv.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maZalravikFxPointRateCrv[i].ToString());
                }
                sb.Append("]\n");
            }
            if (maZalravikRateCrvB != null)
            {
                sb.Append("maZalravikRateCrvB:[\n");
                for (int i = 0; i < maZalravikRateCrvB.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maZalravikRateCrvB[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mIrCcyQuanto", mIrCcyQuanto);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
