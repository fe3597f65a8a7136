/*
 * Copies a period number, two rates, two flags and a value between a CMsg and nullable fields.
 * Load reads them from a message whose number matches F_IR_LOWEST_MON, ToMsg writes them back
 * under the same ids in the same order, and ToString prints them in that order. No nested objects
 * or lists are involved.
 */
using System.Text;

namespace talvelio
{
    public class M_IrLowestMon : CMsgBase
    {
        public int? iPeriodNo = null;
        public double? dCouponRate = null;
        /// <summary>
        /// The two flags are read independently of dFixedCmpstRIdx and dCouponRate. Nothing here
        /// ties a flag to its value, so keeping them consistent is left to whatever fills the
        /// message.
        /// </summary>
        public bool? bCmpstRIdxFixingYN = null;
        public bool? bCouponFixingYN = null;
        public double? dFixedCmpstRIdx = null;
        public double? dLowestValue = null;

        public M_IrLowestMon()
        {
            m_iMsgNum = (int)EDerivative.F_IR_LOWEST_MON;
            m_sMsgName = "M_IrLowestMon";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before any assignment, leaving all six fields unchanged.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            iPeriodNo = p_pMsg.GetIntVal((int)EDerivative.F_PERIOD_NO);
            dCouponRate = p_pMsg.GetDblVal((int)EDerivative.F_COUPON_RATE);
            bCmpstRIdxFixingYN = p_pMsg.GetBoolVal((int)EDerivative.F_CMPST_R_IDX_FIXING_Y_N);
            bCouponFixingYN = p_pMsg.GetBoolVal((int)EDerivative.F_COUPON_FIXING_Y_N);
            dFixedCmpstRIdx = p_pMsg.GetDblVal((int)EDerivative.F_FIXED_CMPST_R_IDX);
            dLowestValue = p_pMsg.GetDblVal((int)EDerivative.F_LOWEST_VALUE);
        }
        public override CMsg ToMsg()
        {
            // Every field is passed to SetValue even when null; how a null is stored is decided by
            // CMsg.
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue((int)EDerivative.F_PERIOD_NO, iPeriodNo);
            pMsg.SetValue((int)EDerivative.F_COUPON_RATE, dCouponRate);
            pMsg.SetValue((int)EDerivative.F_CMPST_R_IDX_FIXING_Y_N, bCmpstRIdxFixingYN);
            pMsg.SetValue((int)EDerivative.F_COUPON_FIXING_Y_N, bCouponFixingYN);
            pMsg.SetValue((int)EDerivative.F_FIXED_CMPST_R_IDX, dFixedCmpstRIdx);
            pMsg.SetValue((int)EDerivative.F_LOWEST_VALUE, dLowestValue);
            return pMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "iPeriodNo", iPeriodNo);
            DumpTag(sb, "dCouponRate", dCouponRate);
            DumpTag(sb, "bCmpstRIdxFixingYN", bCmpstRIdxFixingYN);
            DumpTag(sb, "bCouponFixingYN", bCouponFixingYN);
            DumpTag(sb, "dFixedCmpstRIdx", dFixedCmpstRIdx);
            DumpTag(sb, "dLowestValue", dLowestValue);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
