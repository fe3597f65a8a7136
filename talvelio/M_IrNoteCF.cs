/*
 * Carries one row of numeric and date values under message number 3710, copying sixteen scalar
 * fields between typed members and CMsg tags. Load, ToMsg and ToString visit the fields in the
 * same order with the same tags. No value is computed or checked here; each is stored and written
 * back exactly as obtained.
 */
using System;

namespace talvelio
{
    public class M_IrNoteCF : CMsgBase
    {
        /// <summary>
        /// Every numeric member is nullable and starts as null, so a freshly constructed object
        /// passes null for every tag to SetValue in ToMsg.
        /// </summary>
        public Double? dNotionAmt = null;
        public Int32? iPeriodNo = null;
        public Double? dAccrInterest = null;
        public Double? dInterestRate = null;
        public Double? dCashFlowCapital = null;
        public Double? dCashFlowInterest = null;
        /// <summary>
        /// No link between this total, its capital and interest parts, or the present-value fields
        /// is computed here; each is kept as read.
        /// </summary>
        public Double? dCashFlow = null;
        public Double? dDisFactor = null;
        public Double? dDisRate = null;
        public Double? dPvCapital = null;
        public Double? dPvInterest = null;
        public Double? dPv = null;
        public Double? dFeatureProb = null;
        /// <summary>
        /// The three date members are Strings read with GetDateVal and are never parsed or compared
        /// in this class.
        /// </summary>
        public String nFormerDate;
        public String nAfterDate;
        public String nCashflowDate;
        
        public M_IrNoteCF()
        {
            m_iMsgNum = 3710;
            m_sMsgName = "M_IrNoteCF";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
                return;
                
            // Every field is then assigned from its tag, so no value from an earlier Load survives
            // into the new one.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            
            dNotionAmt = p_pMsg.GetDblVal(343);
            
            iPeriodNo = p_pMsg.GetIntVal(383);
            
            dAccrInterest = p_pMsg.GetDblVal(827);
            
            dInterestRate = p_pMsg.GetDblVal(842);
            
            dCashFlowCapital = p_pMsg.GetDblVal(843);
            
            dCashFlowInterest = p_pMsg.GetDblVal(844);
            
            dCashFlow = p_pMsg.GetDblVal(845);
            
            dDisFactor = p_pMsg.GetDblVal(846);
            
            dDisRate = p_pMsg.GetDblVal(847);
            
            dPvCapital = p_pMsg.GetDblVal(848);
            
            dPvInterest = p_pMsg.GetDblVal(849);
            
            dPv = p_pMsg.GetDblVal(850);
            
            dFeatureProb = p_pMsg.GetDblVal(855);
            
            nFormerDate = p_pMsg.GetDateVal(868);
            
            nAfterDate = p_pMsg.GetDateVal(869);
            
            nCashflowDate = p_pMsg.GetDateVal(1091);
        }
        
        public override CMsg ToMsg()
        {
            // The tag list here must stay in step with Load; a tag changed in only one of them
            // would make a ToMsg result read back with that field taken from a different tag.
            CMsg msgOut = new CMsg(m_iMsgNum);
            
            msgOut.SetValue(343, dNotionAmt);
            
            msgOut.SetValue(383, iPeriodNo);
            
            msgOut.SetValue(827, dAccrInterest);
            
            msgOut.SetValue(842, dInterestRate);
            
            msgOut.SetValue(843, dCashFlowCapital);
            
            msgOut.SetValue(844, dCashFlowInterest);
            
            msgOut.SetValue(845, dCashFlow);
            
            msgOut.SetValue(846, dDisFactor);
            
            msgOut.SetValue(847, dDisRate);
            
            msgOut.SetValue(848, dPvCapital);
            
            msgOut.SetValue(849, dPvInterest);
            
            msgOut.SetValue(850, dPv);
            
            msgOut.SetValue(855, dFeatureProb);
            
            msgOut.SetValue(868, nFormerDate);
            
            msgOut.SetValue(869, nAfterDate);
            
            msgOut.SetValue(1091, nCashflowDate);
            
            return msgOut;
        }
                
        public override String ToString()
        {
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            
            
            // Fields are dumped in tag order, one DumpTag per member.
            DumpTag(sb, "dNotionAmt", dNotionAmt);
            
            DumpTag(sb, "iPeriodNo", iPeriodNo);
            
            DumpTag(sb, "dAccrInterest", dAccrInterest);
            
            DumpTag(sb, "dInterestRate", dInterestRate);
            
            DumpTag(sb, "dCashFlowCapital", dCashFlowCapital);
            
            DumpTag(sb, "dCashFlowInterest", dCashFlowInterest);
            
            DumpTag(sb, "dCashFlow", dCashFlow);
            
            DumpTag(sb, "dDisFactor", dDisFactor);
            
            DumpTag(sb, "dDisRate", dDisRate);
            
            DumpTag(sb, "dPvCapital", dPvCapital);
            
            DumpTag(sb, "dPvInterest", dPvInterest);
            
            DumpTag(sb, "dPv", dPv);
            
            DumpTag(sb, "dFeatureProb", dFeatureProb);
            
            DumpTag(sb, "nFormerDate", nFormerDate);
            
            DumpTag(sb, "nAfterDate", nAfterDate);
            
            DumpTag(sb, "nCashflowDate", nCashflowDate);
            
            
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
