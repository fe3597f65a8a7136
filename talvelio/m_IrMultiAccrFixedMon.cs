/*
 * Copies ten scalar fields of message 3650 between a CMsg and typed members. Load reads each tag
 * by type, ToMsg writes each field back under the same tag, and ToString dumps them in one fixed
 * order.
 */
using System;
using System.Collections.Concurrent;
using System.Text;

namespace talvelio
{
    public class M_IrMultiAccrFixedMon : CMsgBase
    {
        public Int32? iPeriodNo = null;
        public Int32? iMonDPst = null;
        public Int32? iMonDTotal = null;
        public Int32? iMonDCndIn = null;
        public Double? dCouponRate = null;
        public Boolean? bCouponFixingYN = null;
        /// <summary>
        /// The four extra condition counts sit under tags 5188 to 5191, one tag each in counting
        /// order. The first six fields use the same tags as message 3654.
        /// </summary>
        public Int32? iMonDCndIn2 = null;
        public Int32? iMonDCndIn3 = null;
        public Int32? iMonDCndIn4 = null;
        public Int32? iMonDCndIn5 = null;
        public M_IrMultiAccrFixedMon()
        {
            m_iMsgNum = 3650;
            m_sMsgName = "M_IrMultiAccrFixedMon";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            // Every field is assigned on each Load with no check. A field missing from the message
            // therefore ends up as whatever the typed getter returns for an absent tag, not as its
            // previous value.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            this.iPeriodNo = p_pMsg.GetIntVal(383);
            this.iMonDPst = p_pMsg.GetIntVal(805);
            this.iMonDTotal = p_pMsg.GetIntVal(806);
            this.iMonDCndIn = p_pMsg.GetIntVal(807);
            this.dCouponRate = p_pMsg.GetDblVal(4344);
            this.bCouponFixingYN = p_pMsg.GetBoolVal(4593);
            this.iMonDCndIn2 = p_pMsg.GetIntVal(5188);
            this.iMonDCndIn3 = p_pMsg.GetIntVal(5189);
            this.iMonDCndIn4 = p_pMsg.GetIntVal(5190);
            this.iMonDCndIn5 = p_pMsg.GetIntVal(5191);
        }
        public override CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(this.m_iMsgNum);
            // Every field is passed to SetValue even when null. A new field needs a matching line
            // here and in Load with the same tag, or it will not survive a round trip.
            oMsg.SetValue(383, this.iPeriodNo);
            oMsg.SetValue(805, this.iMonDPst);
            oMsg.SetValue(806, this.iMonDTotal);
            oMsg.SetValue(807, this.iMonDCndIn);
            oMsg.SetValue(4344, this.dCouponRate);
            oMsg.SetValue(4593, this.bCouponFixingYN);
            oMsg.SetValue(5188, this.iMonDCndIn2);
            oMsg.SetValue(5189, this.iMonDCndIn3);
            oMsg.SetValue(5190, this.iMonDCndIn4);
            oMsg.SetValue(5191, this.iMonDCndIn5);
            return oMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "iPeriodNo", this.iPeriodNo);
            DumpTag(sb, "iMonDPst", this.iMonDPst);
            DumpTag(sb, "iMonDTotal", this.iMonDTotal);
            DumpTag(sb, "iMonDCndIn", this.iMonDCndIn);
            DumpTag(sb, "dCouponRate", this.dCouponRate);
            DumpTag(sb, "bCouponFixingYN", this.bCouponFixingYN);
            DumpTag(sb, "iMonDCndIn2", this.iMonDCndIn2);
            DumpTag(sb, "iMonDCndIn3", this.iMonDCndIn3);
            DumpTag(sb, "iMonDCndIn4", this.iMonDCndIn4);
            DumpTag(sb, "iMonDCndIn5", this.iMonDCndIn5);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
