/*
 * Represents one correlation row of number 3696 that pairs two sides, each with a currency, a flag
 * and an index code, around a single coefficient. Load reads seven scalar tags, ToMsg writes them
 * back under the same tags, and ToString dumps them in that order. M_IrHwMcParam uses this class
 * as the row type of its last repeating group, under tag 4716.
 */
using System;

namespace talvelio
{
    public class M_RIdxCorrCoeff : CMsgBase
    {
        public String sCcy;
        /// <summary>
        /// Stored and written back exactly as read; nothing in this class checks its value.
        /// </summary>
        public Double? dCorrCoeff = null;
        public String sCcy2;
        /// <summary>
        /// Both flags are nullable Booleans, so a null can be held and passed to SetValue as well
        /// as true or false.
        /// </summary>
        public Boolean? bDiscountCrvYN = null;
        public Boolean? bDiscountCrvYN2 = null;
        public String sRateIndexCode;
        public String sRateIndexCode2;
        
        public M_RIdxCorrCoeff()
        {
            m_iMsgNum = 3696;
            m_sMsgName = "M_RIdxCorrCoeff";
        }
        
        public override void Load(CMsg p_pMsg)
        {
            if (null == p_pMsg)
                return;
                
            // Called before any field is assigned, with 3696 and the incoming message's own
            // number.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            
            sCcy = p_pMsg.GetStrVal(170);
            
            dCorrCoeff = p_pMsg.GetDblVal(642);
            
            sCcy2 = p_pMsg.GetStrVal(803);
            
            bDiscountCrvYN = p_pMsg.GetBoolVal(4596);
            
            bDiscountCrvYN2 = p_pMsg.GetBoolVal(4597);
            
            sRateIndexCode = p_pMsg.GetStrVal(4713);
            
            sRateIndexCode2 = p_pMsg.GetStrVal(4714);
        }
        
        public override CMsg ToMsg()
        {
            CMsg msgOut = new CMsg(m_iMsgNum);
            
            msgOut.SetValue(170, sCcy);
            
            msgOut.SetValue(642, dCorrCoeff);
            
            msgOut.SetValue(803, sCcy2);
            
            msgOut.SetValue(4596, bDiscountCrvYN);
            
            msgOut.SetValue(4597, bDiscountCrvYN2);
            
            msgOut.SetValue(4713, sRateIndexCode);
            
            msgOut.SetValue(4714, sRateIndexCode2);
            
            return msgOut;
        }
                
        public override String ToString()
        {
            System.Text.StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            
            
            DumpTag(sb, "sCcy", sCcy);
            
            DumpTag(sb, "dCorrCoeff", dCorrCoeff);
            
            DumpTag(sb, "sCcy2", sCcy2);
            
            DumpTag(sb, "bDiscountCrvYN", bDiscountCrvYN);
            
            DumpTag(sb, "bDiscountCrvYN2", bDiscountCrvYN2);
            
            DumpTag(sb, "sRateIndexCode", sRateIndexCode);
            
            DumpTag(sb, "sRateIndexCode2", sRateIndexCode2);
            
            
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
