using System;
using System.Text;
using System.Text;
using talvelio;

namespace talvelio
{    
    //   
    // 상품데이터 : 이자율 Cap Floor Monitoring(IR_CAP_FLOOR_MON) v2.0 All in One Structure   
    //   
    //   kmno  dtype     title                       
    //  ------ ----- ----- ------------------------------------------------------------        
    //   383      20          0   Period Number (회차-거래소업무용)        
    //   1508      21          0   Cliquet Fixed Rate (CMT 목표값)        
    //   4344      21          0   Cpn Rate (이표)        
    //   4593      11          0   Coupon Fixing 여부        
    //   4857      11          0   Index Fixing 여부        
    //   4952      21          0   Fixed Rate Index(확정)        
    //   4954      11          0   Cliquet Fixed Rate Fixing 여부        
    //   4328      MSG    M_IrCapFloorMon        
    //   
    public class M_IrCapFloorMon : CMsgBase
    {
        /// <summary>
        /// Every field starts null so a missing key on load stays distinguishable from a zero or
        /// false value.
        /// </summary>
        public Nullable<int>              iPeriodNo = null; // 회차-거래소업무용
        public Nullable<double>           dCliqFixedRate = null; // CMT 목표값
        public Nullable<double>           dCouponRate = null; // 이표
        public Nullable<Boolean>          bCouponFixingYN = null; // Coupon Fixing 여부
        public Nullable<Boolean>          bIdxFixingYN = null; // Index Fixing 여부
        public Nullable<double>           dFixedRIdx = null; // Fixed Rate Index(확정)
        public Nullable<Boolean>          bCliqFixingYN = null; // Cliquet Fixed Rate Fixing 여부


        /// <summary>
        /// Message number 4328 is the self number Load checks and ToMsg writes.
        /// </summary>
        public M_IrCapFloorMon() { m_iMsgNum = 4328; m_sMsgName = "M_IrCapFloorMon"; }

        /// <summary>
        /// Plain field copy with no arrays or nested blocks; a null message changes nothing.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Each getter result is stored as is, so any key absent from the message overwrites
            // the previous value with what the getter returns for it.
            iPeriodNo = p_pMsg.GetIntVal(383);
            dCliqFixedRate = p_pMsg.GetDblVal(1508);
            dCouponRate = p_pMsg.GetDblVal(4344);
            bCouponFixingYN = p_pMsg.GetBoolVal(4593);
            bIdxFixingYN = p_pMsg.GetBoolVal(4857);
            dFixedRIdx = p_pMsg.GetDblVal(4952);
            bCliqFixingYN = p_pMsg.GetBoolVal(4954);
        }

        /// <summary>
        /// Writes all seven fields under the same keys Load reads, so Load(ToMsg()) reproduces the
        /// values.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(383, iPeriodNo);
            pMsg.SetValue(1508, dCliqFixedRate);
            pMsg.SetValue(4344, dCouponRate);
            pMsg.SetValue(4593, bCouponFixingYN);
            pMsg.SetValue(4857, bIdxFixingYN);
            pMsg.SetValue(4952, dFixedRIdx);
            pMsg.SetValue(4954, bCliqFixingYN);
            return pMsg;
        }

        /// <summary>
        /// Dumps fields in the same order as the key table in the header comment.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "iPeriodNo", iPeriodNo);
            DumpTag(sb, "dCliqFixedRate", dCliqFixedRate);
            DumpTag(sb, "dCouponRate", dCouponRate);
            DumpTag(sb, "bCouponFixingYN", bCouponFixingYN);
            DumpTag(sb, "bIdxFixingYN", bIdxFixingYN);
            DumpTag(sb, "dFixedRIdx", dFixedRIdx);
            DumpTag(sb, "bCliqFixingYN", bCliqFixingYN);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
