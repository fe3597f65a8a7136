/*
 * Carries message 4251: a barrier-touch condition, a bonus, a fixed/float section, gearing, a
 * range number, fixed, cap and floor values, an M_Range sub-message and a performance type. Load
 * reads them in ascending tag order, ToMsg writes the same tags in that order, and ToString dumps
 * them. The only nested value is the range under tag 988.
 */
using System;

namespace talvelio
{
    public class M_HbStarBarrPerf : CMsgBase
    {
        public string sBarrTouchCond;
        public double? dBonus = null;
        public string sFixedFloatSect;
        public double? dGearing = null;
        public int? iRangeNo = null;
        public double? dFixed = null;
        public double? dCap = null;
        public double? dFloor = null;
        public M_Range mRangeCond;
        public string sPerfTypeC;

        //
        // Constructor
        //
        public M_HbStarBarrPerf()
        {
            m_iMsgNum = 4251;
            m_sMsgName = "M_HbStarBarrPerf";
        }

        // Load message from CMsg object
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // The field is named sBarrTouchCond, but it lives under tag 131, whose comment names
            // it SC_HB_BARR_TOUCH_COND. Searching by the field name alone will not find that tag
            // name.
            sBarrTouchCond = (string)p_pMsg.GetStrVal(131); // SC_HB_BARR_TOUCH_COND
            dBonus = (double?)p_pMsg.GetDblVal(146); // D_BONUS
            sFixedFloatSect = (string)p_pMsg.GetStrVal(238); // SC_FIXED_FLOAT_SECT
            dGearing = (double?)p_pMsg.GetDblVal(275); // D_GEARING
            iRangeNo = (int?)p_pMsg.GetIntVal(516); // I_RANGE_NO
            dFixed = (double?)p_pMsg.GetDblVal(961); // D_FIXED
            dCap = (double?)p_pMsg.GetDblVal(962); // D_CAP
            dFloor = (double?)p_pMsg.GetDblVal(963); // D_FLOOR
            // mRangeCond is replaced by a fresh M_Range on every Load rather than reloaded in
            // place.
            mRangeCond = new M_Range(); // it should never occur that the requested value is NULL!
            mRangeCond.Load(p_pMsg.GetMsgVal(988)); // M_RANGE_COND
            sPerfTypeC = (string)p_pMsg.GetStrVal(4464); // SC_PERF_TYPE_C
        }

        // Convert message to CMsg object
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg( m_iMsgNum );

            pMsg.SetValue(131, sBarrTouchCond ); // SC_HB_BARR_TOUCH_COND
            pMsg.SetValue(146, dBonus ); // D_BONUS
            pMsg.SetValue(238, sFixedFloatSect ); // SC_FIXED_FLOAT_SECT
            pMsg.SetValue(275, dGearing ); // D_GEARING
            pMsg.SetValue(516, iRangeNo ); // I_RANGE_NO
            pMsg.SetValue(961, dFixed ); // D_FIXED
            pMsg.SetValue(962, dCap ); // D_CAP
            pMsg.SetValue(963, dFloor ); // D_FLOOR
            // Only the range sub-message is checked for null. The nine scalar and string fields
            // are passed to SetValue as they are.
            if (mRangeCond != null)
                pMsg.SetValue(988, mRangeCond.ToMsg() );
            pMsg.SetValue(4464, sPerfTypeC ); // SC_PERF_TYPE_C

            return pMsg;
        }

        public override string ToString()
        {
            System.Text.StringBuilder pBuf = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(pBuf, "sBarrTouchCond", sBarrTouchCond);
            DumpTag(pBuf, "dBonus", dBonus);
            DumpTag(pBuf, "sFixedFloatSect", sFixedFloatSect);
            DumpTag(pBuf, "dGearing", dGearing);
            DumpTag(pBuf, "iRangeNo", iRangeNo);
            DumpTag(pBuf, "dFixed", dFixed);
            DumpTag(pBuf, "dCap", dCap);
            DumpTag(pBuf, "dFloor", dFloor);
            DumpTag(pBuf, "mRangeCond", mRangeCond);
            DumpTag(pBuf, "sPerfTypeC", sPerfTypeC);
            DumpEnd(pBuf);
            return pBuf.ToString();
        }
    }

}
