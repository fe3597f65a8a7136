/*
 * Converts message 4314, one option-combination entry. It holds a weight, a list of underlying
 * specs under key 4533, a payoff-type code string under key 4866 and an option child under key
 * 4937. Load reads them in that order, and ToMsg and ToString walk the same order. The spec list
 * is refilled only when its key is present. The option child is rebuilt on every Load.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using System.Text;
using talvelio;

namespace talvelio
{    
    //   
    // 상품데이터 : OPT_CMB(OPT_CMB) v4.0 All in One Structure   
    //   
    //   kmno  dtype     title                       
    //  ------ ----- ----- ------------------------------------------------------------        
    //   500      21          0   Weight        
    //   4533      MSG    M_UnderSpecB        
    //   4866      20          0   ZALRAVIK 옵션 조합형 거래약관 Code        
    //   4937      MSG    M_OptU        
    //   4314      MSG    M_OptCmb        
    //   
    public class M_OptCmb : CMsgBase
    {
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public Nullable<double>           dWeight = null; // Weight
        public string                     sOptPayoffType; // ZALRAVIK 옵션 조합형 거래약관 Code
        public M_OptU                     mOptU;


        /// <summary>
        /// Number 4314 is what Load checks the incoming message against and what ToMsg stamps on
        /// its output.
        /// </summary>
        public M_OptCmb() { m_iMsgNum = 4314; m_sMsgName = "M_OptCmb"; }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before any field changes.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aMsg = null;
            dWeight = p_pMsg.GetDblVal(500);
            aMsg = p_pMsg.GetMsgArr(4533);
            // If key 4533 is absent, the underlying specs from an earlier Load remain. Otherwise
            // the same collection is cleared and refilled in message order.
            if (aMsg != null)
            {
                if (this.maUnderSpecB == null) this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                this.maUnderSpecB.Clear();
                foreach (CMsg each in aMsg)
                {
                    M_UnderSpecB mUnderSpecB = new M_UnderSpecB();
                    mUnderSpecB.Load(each);
                    this.maUnderSpecB.Add(mUnderSpecB);
                }
            }
            sOptPayoffType = p_pMsg.GetStrVal(4866);
            // A new option child is created on each Load, so an earlier instance is always
            // replaced.
            this.mOptU = new M_OptU();
            this.mOptU.Load(p_pMsg.GetMsgVal(4937));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(500, dWeight);
            // Each underlying spec is written under key 4533 with its own SetValue call, between
            // the weight and the payoff-type code.
            if (this.maUnderSpecB != null) foreach (M_UnderSpecB each in maUnderSpecB)
                {
                    pMsg.SetValue(4533, each.ToMsg());
                }
            // The payoff-type code is written even when null. The option child is written only
            // when it exists.
            pMsg.SetValue(4866, sOptPayoffType);
            if (this.mOptU != null) pMsg.SetValue(4937, this.mOptU.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "dWeight", dWeight);
            // A null spec list is left out of the dump. Otherwise its rows print with 0-based
            // "row[i] " prefixes.
            if (this.maUnderSpecB != null)
            {
                sb.Append("maUnderSpecB:[\n");
                for (int i = 0; i < this.maUnderSpecB.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + this.maUnderSpecB[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "sOptPayoffType", sOptPayoffType);
            DumpTag(sb, "mOptU", mOptU);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
