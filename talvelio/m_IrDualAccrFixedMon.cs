/*
 * Holds six scalar fields of message 3654 and copies them between a CMsg and typed members. Load
 * reads each tag with the getter for its type, ToMsg writes every field back under the same tag,
 * and ToString dumps them in that order.
 */
using System;
using System.Collections.Concurrent;
using System.Text;

namespace talvelio
{
    public class M_IrDualAccrFixedMon : CMsgBase
    {
        public Int32? iPeriodNo = null;
        public Int32? iMonDPst = null;
        public Int32? iMonDTotal = null;
        public Int32? iMonDCndIn = null;
        public Double? dCouponRate = null;
        public Boolean? bCouponFixingYN = null;
        public M_IrDualAccrFixedMon()
        {
            m_iMsgNum = 3654;
            m_sMsgName = "M_IrDualAccrFixedMon";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            // Runs before any field is read. The same six tags also appear in message 3650, so the
            // message number is what tells the two types apart here.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            this.iPeriodNo = p_pMsg.GetIntVal(383);
            this.iMonDPst = p_pMsg.GetIntVal(805);
            this.iMonDTotal = p_pMsg.GetIntVal(806);
            this.iMonDCndIn = p_pMsg.GetIntVal(807);
            this.dCouponRate = p_pMsg.GetDblVal(4344);
            this.bCouponFixingYN = p_pMsg.GetBoolVal(4593);
        }
        public override CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(this.m_iMsgNum);
            // Fields are passed to SetValue without a null check, so a field left null by Load is
            // still handed on rather than skipped.
            oMsg.SetValue(383, this.iPeriodNo);
            oMsg.SetValue(805, this.iMonDPst);
            oMsg.SetValue(806, this.iMonDTotal);
            oMsg.SetValue(807, this.iMonDCndIn);
            oMsg.SetValue(4344, this.dCouponRate);
            oMsg.SetValue(4593, this.bCouponFixingYN);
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
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
