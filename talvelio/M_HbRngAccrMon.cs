/*
 * Converts message 4242, a flat record of four nullable integer accrual day counts and an accrual
 * number. Load, ToMsg and ToString each handle keys 808, 809, 810 and 4863 in that same order. The
 * class has no children, so a round trip through ToMsg and Load touches only these four keys.
 */
using System;
using System.Text;
using System.Text;
using talvelio;

namespace talvelio
{    
    //   
    // 상품데이터 : Hybrid Dual-Index Multiple Range Accrual(HB_DUAL_IDX_MULTI_RNG_ACCR) v1.0 All in One Structure   
    //   
    //   kmno  dtype     title                       
    //  ------ ----- ----- ------------------------------------------------------------        
    //   808      20          0   Accrual 일수(수령영업일)        
    //   809      20          0   Accrual 일수(영업일수)        
    //   810      20          0   Accrual 일수(조건충족일수)        
    //   4863      20          0   Accrual 번호        
    //   4242      MSG    M_HbRngAccrMon        
    //   
    public class M_HbRngAccrMon : CMsgBase
    {
        public Nullable<int>              iAccrDPst = null; // Accrual 일수(수령영업일)
        public Nullable<int>              iAccrDTotal = null; // Accrual 일수(영업일수)
        public Nullable<int>              iAccrDCndIn = null; // Accrual 일수(조건충족일수)
        public Nullable<int>              iAccrNo = null; // Accrual 번호


        /// <summary>
        /// Fixes number 4242, which Load checks and ToMsg stamps on its output.
        /// </summary>
        public M_HbRngAccrMon() { m_iMsgNum = 4242; m_sMsgName = "M_HbRngAccrMon"; }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before the number check and leaves all four counts unchanged.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Each count is replaced on every Load with whatever GetIntVal returns for its key.
            iAccrDPst = p_pMsg.GetIntVal(808);
            iAccrDTotal = p_pMsg.GetIntVal(809);
            iAccrDCndIn = p_pMsg.GetIntVal(810);
            iAccrNo = p_pMsg.GetIntVal(4863);
        }

        public override CMsg ToMsg()
        {
            // All four values are written even when null, so the output always names the same four
            // keys.
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(808, iAccrDPst);
            pMsg.SetValue(809, iAccrDTotal);
            pMsg.SetValue(810, iAccrDCndIn);
            pMsg.SetValue(4863, iAccrNo);
            return pMsg;
        }

        public override string ToString()
        {
            // The dump lists the four counts in field order between the base class's begin and end
            // markers.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "iAccrDPst", iAccrDPst);
            DumpTag(sb, "iAccrDTotal", iAccrDTotal);
            DumpTag(sb, "iAccrDCndIn", iAccrDCndIn);
            DumpTag(sb, "iAccrNo", iAccrNo);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
