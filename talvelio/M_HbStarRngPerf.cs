/*
 * Converts message 4245, a flat set of seven performance-range parameters: bonus, gearing, a
 * selection-type string, a range number, and fixed, cap and floor values. Load reads keys 146,
 * 275, 483, 516, 961, 962 and 963 into the fields. ToMsg writes the same keys back, and ToString
 * dumps the fields in that same order.
 */
using System;
using System.Text;
using System.Text;
using talvelio;

namespace talvelio
{    
    //   
    // 상품데이터 : Hybrid 성과조건용 Star4(HB_STAR_RNG_PERF) v1.1 All in One Structure   
    //   
    //   kmno  dtype     title                       
    //  ------ ----- ----- ------------------------------------------------------------        
    //   146      21          0   Bonus        
    //   275      21          0   Gearing        
    //   483      20          0   성과형선택유형        
    //   516      20          0   Range번호        
    //   961      21          0   Fixed        
    //   962      21          0   Cap        
    //   963      21          0   Floor        
    //   4245      MSG    M_HbStarRngPerf        
    //   
    public class M_HbStarRngPerf : CMsgBase
    {
        /// <summary>
        /// The numeric fields are nullable and stay null until a Load assigns them.
        /// </summary>
        public Nullable<double>           dBonus = null; // Bonus
        public Nullable<double>           dGearing = null; // Gearing
        public string                     sPerfSelTypeB; // 성과형선택유형
        public Nullable<int>              iRangeNo = null; // Range번호
        public Nullable<double>           dFixed = null; // Fixed
        public Nullable<double>           dCap = null; // Cap
        public Nullable<double>           dFloor = null; // Floor


        /// <summary>
        /// Number 4245 is what CheckMsgNum expects in Load and what ToMsg gives its new message.
        /// </summary>
        public M_HbStarRngPerf() { m_iMsgNum = 4245; m_sMsgName = "M_HbStarRngPerf"; }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            dBonus = p_pMsg.GetDblVal(146);
            dGearing = p_pMsg.GetDblVal(275);
            sPerfSelTypeB = p_pMsg.GetStrVal(483);
            iRangeNo = p_pMsg.GetIntVal(516);
            // Fixed, cap and floor sit on consecutive keys 961 to 963 and are read as doubles like
            // bonus and gearing.
            dFixed = p_pMsg.GetDblVal(961);
            dCap = p_pMsg.GetDblVal(962);
            dFloor = p_pMsg.GetDblVal(963);
        }

        public override CMsg ToMsg()
        {
            // Every field is written unconditionally, null values included, because there are no
            // child objects to skip.
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(146, dBonus);
            pMsg.SetValue(275, dGearing);
            pMsg.SetValue(483, sPerfSelTypeB);
            pMsg.SetValue(516, iRangeNo);
            pMsg.SetValue(961, dFixed);
            pMsg.SetValue(962, dCap);
            pMsg.SetValue(963, dFloor);
            return pMsg;
        }

        public override string ToString()
        {
            // The dump shows the fields in declaration order, with the selection string between
            // gearing and the range number.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "dBonus", dBonus);
            DumpTag(sb, "dGearing", dGearing);
            DumpTag(sb, "sPerfSelTypeB", sPerfSelTypeB);
            DumpTag(sb, "iRangeNo", iRangeNo);
            DumpTag(sb, "dFixed", dFixed);
            DumpTag(sb, "dCap", dCap);
            DumpTag(sb, "dFloor", dFloor);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
