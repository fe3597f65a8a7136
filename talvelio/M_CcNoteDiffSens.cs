/*
 * Carries six sensitivity figures as nullable doubles and maps each one to a fixed CMsg tag in
 * both directions, with a text dump for diagnostics.
 */
using System.Text;

namespace talvelio
{
    /// <summary>
    /// 듀레이션, 컨벡시티, bp_value, mod duration, ccy_bp_value(소멸성 통화 또는
    /// 이종통화(quanto) remaining pay leg 일때) 출력값을 담을 수 있다.
    /// </summary>
    public class M_CcNoteDiffSens : CMsgBase
    {
        /// <summary>
        /// Message number 4095 is checked on Load and stamped on the message ToMsg produces.
        /// </summary>
        public M_CcNoteDiffSens()
        {
            m_iMsgNum  = 4095;
            m_sMsgName = "M_CcNoteDiffSens";
        }

        public double? dYield = null; // #_flt_value_1174.
        public double? dDuration = null; // #_md_dur_1492.
        public double? dConvexity = null; // #_convexity_1493.
        public double? dBasisPoint = null; // #_bp_value_1494.
        public double? dModDuration = null; // #_mod_dur_1495.
        public double? dCcyBasisPoint = null; // #_ccy_bp_value_4740.

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all six values as they were.
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every value is overwritten on each Load, so a tag missing from the message replaces
            // any earlier value with whatever GetDblVal returns for it.
            dYield = p_pMsg.GetDblVal(1174);
            dDuration = p_pMsg.GetDblVal(1492);
            dConvexity = p_pMsg.GetDblVal(1493);
            dBasisPoint = p_pMsg.GetDblVal(1494);
            dModDuration = p_pMsg.GetDblVal(1495);
            dCcyBasisPoint = p_pMsg.GetDblVal(4740);
        }

        /// <summary>
        /// All six tags are written every time, nulls included, in the same order that Load reads
        /// them.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(1174, dYield);
            pMsg.SetValue(1492, dDuration);
            pMsg.SetValue(1493, dConvexity);
            pMsg.SetValue(1494, dBasisPoint);
            pMsg.SetValue(1495, dModDuration);
            pMsg.SetValue(4740, dCcyBasisPoint);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "dYield", dYield);
            DumpTag(sb, "dDuration", dDuration);
            DumpTag(sb, "dConvexity", dConvexity);
            DumpTag(sb, "dBasisPoint", dBasisPoint);
            DumpTag(sb, "dModDuration", dModDuration);
            DumpTag(sb, "dCcyBasisPoint", dCcyBasisPoint);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
