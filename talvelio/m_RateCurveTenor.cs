/*
 * Maps message 3692 between a CMsg and fields. Four scalars are read by type from tags 200, 396,
 * 633 and 3265, plus a nested M_Tiv under tag 695. ToMsg writes all of them back under the same
 * tags, and ToString dumps them.
 */
using System;
using System.Collections.Concurrent;
using System.Text;

namespace talvelio
{
    public class M_RateCurveTenor : CMsgBase
    {
        public string sDayCntConv;
        public Double? dRate = null;
        public string sRateType;
        public M_Tiv mTivMatur;
        public string sCmpndFreq3;
        public M_RateCurveTenor()
        {
            m_iMsgNum = 3692;
            m_sMsgName = "M_RateCurveTenor";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            this.sDayCntConv = p_pMsg.GetStrVal(200);
            this.dRate = p_pMsg.GetDblVal(396);
            this.sRateType = p_pMsg.GetStrVal(633);
            // The nested value is rebuilt on every Load, so it is non-null afterwards even when
            // tag 695 is missing.
            this.mTivMatur = new M_Tiv();
            this.mTivMatur.Load(p_pMsg.GetMsgVal(695));
            this.sCmpndFreq3 = p_pMsg.GetStrVal(3265);
        }
        public override CMsg ToMsg()
        {
            CMsg oMsg = new CMsg(this.m_iMsgNum);
            // Scalars go to SetValue even when null, while the nested value is guarded because its
            // ToMsg call would throw on null.
            oMsg.SetValue(200, this.sDayCntConv);
            oMsg.SetValue(396, this.dRate);
            oMsg.SetValue(633, this.sRateType);
            if (this.mTivMatur != null)
            {
                oMsg.SetValue(695, this.mTivMatur.ToMsg());
            }
            oMsg.SetValue(3265, this.sCmpndFreq3);
            return oMsg;
        }
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sDayCntConv", this.sDayCntConv);
            DumpTag(sb, "dRate", this.dRate);
            DumpTag(sb, "sRateType", this.sRateType);
            DumpTag(sb, "mTivMatur", this.mTivMatur);
            DumpTag(sb, "sCmpndFreq3", this.sCmpndFreq3);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
