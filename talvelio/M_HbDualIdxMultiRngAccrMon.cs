/*
 * Converts message 4243, one monitoring period of the dual-index range accrual. It holds a period
 * number, a fixing flag, a fixing rate and a list of per-range accrual rows read from key 4877.
 * Load fills the scalars and then refills the list when key 4877 is present. ToMsg and ToString
 * walk the same fields in the same order.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using System.Text;
using talvelio;

namespace talvelio
{    
    //   
    // 상품데이터 : Hybrid Dual-Index Multiple Range Accrual(HB_DUAL_IDX_MULTI_RNG_ACCR) v1.0 All in One Structure   
    //   
    //   kmno  dtype     title                       
    //  ------ ----- ----- ------------------------------------------------------------        
    //   383      20          0   Period Number (회차-거래소업무용)        
    //   874      11          0   Fixing YN (Fixing 여부)        
    //   2990      21          0   Fixing Rate(보정지수 Fixing Rate)        
    //   4877      MSG    M_HbRngAccrMon        
    //   5052      MSG    M_HbDualIdxMultiRngAccrMon        
    //   4243      MSG    M_HbDualIdxMultiRngAccrMon        
    //   
    public class M_HbDualIdxMultiRngAccrMon : CMsgBase
    {
        public ObservableCollection<M_HbRngAccrMon> maHbRngAccrMon;
        /// <summary>
        /// The three scalars are nullable and start as null until a Load assigns them.
        /// </summary>
        public Nullable<int>              iPeriodNo = null; // Period Number (회차-거래소업무용)
        public Nullable<Boolean>          bFixingYN = null; // Fixing YN (Fixing 여부)
        public Nullable<double>           dFixingRate = null; // Fixing Rate(보정지수 Fixing Rate)


        public M_HbDualIdxMultiRngAccrMon() { m_iMsgNum = 4243; m_sMsgName = "M_HbDualIdxMultiRngAccrMon"; }

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;
            // The expected number 4243 is checked against the incoming message's own number before
            // any field is read.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aMsg = null;
            iPeriodNo = p_pMsg.GetIntVal(383);
            bFixingYN = p_pMsg.GetBoolVal(874);
            dFixingRate = p_pMsg.GetDblVal(2990);
            aMsg = p_pMsg.GetMsgArr(4877);
            // If key 4877 is missing, the accrual rows from an earlier Load remain. Otherwise the
            // existing collection is cleared and rebuilt in message order.
            if (aMsg != null)
            {
                if (this.maHbRngAccrMon == null) this.maHbRngAccrMon = new ObservableCollection<M_HbRngAccrMon>();
                this.maHbRngAccrMon.Clear();
                foreach (CMsg each in aMsg)
                {
                    M_HbRngAccrMon mHbRngAccrMon = new M_HbRngAccrMon();
                    mHbRngAccrMon.Load(each);
                    this.maHbRngAccrMon.Add(mHbRngAccrMon);
                }
            }
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Nullable values are passed to SetValue as they are, including null.
            pMsg.SetValue(383, iPeriodNo);
            pMsg.SetValue(874, bFixingYN);
            pMsg.SetValue(2990, dFixingRate);
            // Each accrual row becomes its own nested message under key 4877, one SetValue call
            // per row.
            if (this.maHbRngAccrMon != null) foreach (M_HbRngAccrMon each in maHbRngAccrMon)
                {
                    pMsg.SetValue(4877, each.ToMsg());
                }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "iPeriodNo", iPeriodNo);
            DumpTag(sb, "bFixingYN", bFixingYN);
            DumpTag(sb, "dFixingRate", dFixingRate);
            if (this.maHbRngAccrMon != null)
            {
                sb.Append("maHbRngAccrMon:[\n");
                for (int i = 0; i < this.maHbRngAccrMon.Count; i++)
                {
                    // Rows are tagged from 0, so three accrual rows print as "row[0] ", "row[1] "
                    // and "row[2] ".
                    sb.Append(string.Format("row[{0}] ", i) + this.maHbRngAccrMon[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
