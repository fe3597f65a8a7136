/*
 * Maps a flat set of rates and flags, plus five nested objects, between a CMsg and typed fields.
 * Load reads each value by its EDerivative id and builds a new M_Range, M_CmpstRIdxE or
 * M_CmpstRIdxB for each nested entry, delegating to that object's Load. ToMsg writes the same ids
 * in the same order, and ToString dumps them in that order too. No list fields are involved, so
 * every value maps to exactly one field id.
 */
using System.Text;

namespace talvelio
{
    public class M_IrDualAccrAvgCpn : CMsgBase
    {
        public double? dCapRate = null;
        public string sDayCntConv = null;
        public double? dFloorRate = null;
        public double? dGearing = null;
        public double? dMargin = null;
        /// <summary>
        /// mRangeCond and mRangeCond2 share the M_Range type, and only their field ids
        /// (F_RANGE_COND, F_RANGE_COND2) tell them apart. Swapping ids in Load or ToMsg would swap
        /// the two ranges without any type error.
        /// </summary>
        public M_Range mRangeCond = null;
        public M_Range mRangeCond2 = null;
        /// <summary>
        /// Nullable, so besides true and false it can hold null, which ToMsg hands to SetValue as
        /// is.
        /// </summary>
        public bool? bCapRateYN = null;
        public M_CmpstRIdxE mCmpstRIdxE = null;
        /// <summary>
        /// Like the two ranges, these two M_CmpstRIdxB objects are distinguished only by
        /// F_COND_CMPST_R_IDX_B and F_COND_CMPST_R_IDX_B2.
        /// </summary>
        public M_CmpstRIdxB mCondCmpstRIdxB = null;
        public M_CmpstRIdxB mCondCmpstRIdxB2 = null;
        public bool? bFloorRateYN = null;
        public double? dOutRate = null;

        public M_IrDualAccrAvgCpn()
        {
            m_iMsgNum = (int)EDerivative.F_IR_DUAL_ACCR_AVG_CPN;
            m_sMsgName = "M_IrDualAccrAvgCpn";
        }

        public override void Load(CMsg p_pMsg)
        {
            // Null input returns at once, leaving all thirteen fields with their earlier values.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            dCapRate = p_pMsg.GetDblVal((int)EDerivative.F_CAP_RATE);
            sDayCntConv = p_pMsg.GetStrVal((int)EDerivative.F_DAY_CNT_CONV);
            dFloorRate = p_pMsg.GetDblVal((int)EDerivative.F_FLOOR_RATE);
            dGearing = p_pMsg.GetDblVal((int)EDerivative.F_GEARING);
            dMargin = p_pMsg.GetDblVal((int)EDerivative.F_MARGIN);
            // Each of the five nested objects is created on every non-null Load, whatever
            // GetMsgVal returns, so all five are non-null after a Load.
            mRangeCond = new M_Range();
            mRangeCond.Load(p_pMsg.GetMsgVal((int)EDerivative.F_RANGE_COND));
            mRangeCond2 = new M_Range();
            mRangeCond2.Load(p_pMsg.GetMsgVal((int)EDerivative.F_RANGE_COND2));
            bCapRateYN = p_pMsg.GetBoolVal((int)EDerivative.F_CAP_RATE_Y_N);
            mCmpstRIdxE = new M_CmpstRIdxE();
            mCmpstRIdxE.Load(p_pMsg.GetMsgVal((int)EDerivative.F_CMPST_R_IDX_E));
            mCondCmpstRIdxB = new M_CmpstRIdxB();
            mCondCmpstRIdxB.Load(p_pMsg.GetMsgVal((int)EDerivative.F_COND_CMPST_R_IDX_B));
            mCondCmpstRIdxB2 = new M_CmpstRIdxB();
            mCondCmpstRIdxB2.Load(p_pMsg.GetMsgVal((int)EDerivative.F_COND_CMPST_R_IDX_B2));
            bFloorRateYN = p_pMsg.GetBoolVal((int)EDerivative.F_FLOOR_RATE_Y_N);
            dOutRate = p_pMsg.GetDblVal((int)EDerivative.F_OUT_RATE);
        }
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue((int)EDerivative.F_CAP_RATE, dCapRate);
            pMsg.SetValue((int)EDerivative.F_DAY_CNT_CONV, sDayCntConv);
            pMsg.SetValue((int)EDerivative.F_FLOOR_RATE, dFloorRate);
            pMsg.SetValue((int)EDerivative.F_GEARING, dGearing);
            pMsg.SetValue((int)EDerivative.F_MARGIN, dMargin);
            // These null checks skip a child only when it was never loaded or a caller cleared it,
            // because Load always assigns all five.
            if (mRangeCond != null)
            {
                pMsg.SetValue((int)EDerivative.F_RANGE_COND, mRangeCond.ToMsg());
            }
            if (mRangeCond2 != null)
            {
                pMsg.SetValue((int)EDerivative.F_RANGE_COND2, mRangeCond2.ToMsg());
            }
            pMsg.SetValue((int)EDerivative.F_CAP_RATE_Y_N, bCapRateYN);
            if (mCmpstRIdxE != null)
            {
                pMsg.SetValue((int)EDerivative.F_CMPST_R_IDX_E, mCmpstRIdxE.ToMsg());
            }
            if (mCondCmpstRIdxB != null)
            {
                pMsg.SetValue((int)EDerivative.F_COND_CMPST_R_IDX_B, mCondCmpstRIdxB.ToMsg());
            }
            if (mCondCmpstRIdxB2 != null)
            {
                pMsg.SetValue((int)EDerivative.F_COND_CMPST_R_IDX_B2, mCondCmpstRIdxB2.ToMsg());
            }
            pMsg.SetValue((int)EDerivative.F_FLOOR_RATE_Y_N, bFloorRateYN);
            pMsg.SetValue((int)EDerivative.F_OUT_RATE, dOutRate);
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "dCapRate", dCapRate);
            DumpTag(sb, "sDayCntConv", sDayCntConv);
            DumpTag(sb, "dFloorRate", dFloorRate);
            DumpTag(sb, "dGearing", dGearing);
            DumpTag(sb, "dMargin", dMargin);
            // DumpTag receives both plain values and nested message objects, in the same order as
            // ToMsg.
            DumpTag(sb, "mRangeCond", mRangeCond);
            DumpTag(sb, "mRangeCond2", mRangeCond2);
            DumpTag(sb, "bCapRateYN", bCapRateYN);
            DumpTag(sb, "mCmpstRIdxE", mCmpstRIdxE);
            DumpTag(sb, "mCondCmpstRIdxB", mCondCmpstRIdxB);
            DumpTag(sb, "mCondCmpstRIdxB2", mCondCmpstRIdxB2);
            DumpTag(sb, "bFloorRateYN", bFloorRateYN);
            DumpTag(sb, "dOutRate", dOutRate);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
