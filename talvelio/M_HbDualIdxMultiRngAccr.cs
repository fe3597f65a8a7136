/*
 * Converts message 4258 to and from a typed object for a dual-index range-accrual product. It
 * carries two string settings, an instrument-info child, a coupon-schedule list, a payoff child
 * under key 4891 and a monitoring list under key 5052. Load fills the fields from a CMsg, ToMsg
 * writes them back under the same keys, and ToString dumps them in the same order. Each single
 * child is rebuilt on every Load. Each list is reused and refilled only when its key is present in
 * the incoming message.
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
    //   190      20          0   Cpn Freq (이표이율 계산간격)        
    //   378      20          0   Pay Time Point (지급시점)        
    //   4535      MSG    M_InstInfo        
    //   4631      MSG    M_IrCpnSchedule        
    //   4891      MSG    M_HbDualIdxMultiRngAccrPayoff        
    //   5052      MSG    M_HbDualIdxMultiRngAccrMon        
    //   4258      MSG    M_HbDualIdxMultiRngAccr        
    //   
    public class M_HbDualIdxMultiRngAccr : CMsgBase
    {
        public string                     sCpnFreq; // 이표이율 계산간격
        public string                     sPayTmPt; // 지급시점
        public M_InstInfo                 mInstInfo;
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
        public M_HbDualIdxMultiRngAccrPayoff mHbDualIdxMultiRngAccrPayoff;
        public ObservableCollection<M_HbDualIdxMultiRngAccrMon> maHbDualIdxMultiRngAccrMon;


        /// <summary>
        /// Number 4258 is both the value CheckMsgNum expects in Load and the number ToMsg gives the
        /// message it builds.
        /// </summary>
        public M_HbDualIdxMultiRngAccr() { m_iMsgNum = 4258; m_sMsgName = "M_HbDualIdxMultiRngAccr"; }

        public override void Load(CMsg p_pMsg)
        {
            // With a null message nothing is read, and every field keeps its current value.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aMsg = null;
            sCpnFreq = p_pMsg.GetStrVal(190);
            sPayTmPt = p_pMsg.GetStrVal(378);
            // The instrument child is always created anew before loading from key 4535, so an
            // earlier instance is dropped.
            this.mInstInfo = new M_InstInfo();
            this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            aMsg = p_pMsg.GetMsgArr(4631);
            // With key 4631 absent the schedule is left untouched. With it present, the same
            // collection is cleared and one M_IrCpnSchedule is added per element, in message
            // order.
            if (aMsg != null)
            {
                if (this.maIrCpnSchedule == null) this.maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                this.maIrCpnSchedule.Clear();
                foreach (CMsg each in aMsg)
                {
                    M_IrCpnSchedule mIrCpnSchedule = new M_IrCpnSchedule();
                    mIrCpnSchedule.Load(each);
                    this.maIrCpnSchedule.Add(mIrCpnSchedule);
                }
            }
            this.mHbDualIdxMultiRngAccrPayoff = new M_HbDualIdxMultiRngAccrPayoff();
            this.mHbDualIdxMultiRngAccrPayoff.Load(p_pMsg.GetMsgVal(4891));
            // The monitoring array under key 5052 follows the same rule: it is replaced only when
            // present, and the collection instance is reused.
            aMsg = p_pMsg.GetMsgArr(5052);
            if (aMsg != null)
            {
                if (this.maHbDualIdxMultiRngAccrMon == null) this.maHbDualIdxMultiRngAccrMon = new ObservableCollection<M_HbDualIdxMultiRngAccrMon>();
                this.maHbDualIdxMultiRngAccrMon.Clear();
                foreach (CMsg each in aMsg)
                {
                    M_HbDualIdxMultiRngAccrMon mHbDualIdxMultiRngAccrMon = new M_HbDualIdxMultiRngAccrMon();
                    mHbDualIdxMultiRngAccrMon.Load(each);
                    this.maHbDualIdxMultiRngAccrMon.Add(mHbDualIdxMultiRngAccrMon);
                }
            }
        }

        public override CMsg ToMsg()
        {
            // Only the scalars are written unconditionally. Null children and null lists produce
            // no entries at all.
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(190, sCpnFreq);
            pMsg.SetValue(378, sPayTmPt);
            if (this.mInstInfo != null) pMsg.SetValue(4535, this.mInstInfo.ToMsg());
            if (this.maIrCpnSchedule != null) foreach (M_IrCpnSchedule each in maIrCpnSchedule)
                {
                    // One SetValue per schedule row, all under key 4631, in collection order.
                    pMsg.SetValue(4631, each.ToMsg());
                }
            if (this.mHbDualIdxMultiRngAccrPayoff != null) pMsg.SetValue(4891, this.mHbDualIdxMultiRngAccrPayoff.ToMsg());
            if (this.maHbDualIdxMultiRngAccrMon != null) foreach (M_HbDualIdxMultiRngAccrMon each in maHbDualIdxMultiRngAccrMon)
                {
                    // Monitoring rows are written the same way under key 5052, each converted with
                    // its own ToMsg.
                    pMsg.SetValue(5052, each.ToMsg());
                }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sCpnFreq", sCpnFreq);
            DumpTag(sb, "sPayTmPt", sPayTmPt);
            DumpTag(sb, "mInstInfo", mInstInfo);
            // A null list prints nothing, while an empty list prints its bracket lines only.
            if (this.maIrCpnSchedule != null)
            {
                sb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < this.maIrCpnSchedule.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + this.maIrCpnSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mHbDualIdxMultiRngAccrPayoff", mHbDualIdxMultiRngAccrPayoff);
            if (this.maHbDualIdxMultiRngAccrMon != null)
            {
                sb.Append("maHbDualIdxMultiRngAccrMon:[\n");
                for (int i = 0; i < this.maHbDualIdxMultiRngAccrMon.Count; i++)
                {
                    // Each row is prefixed with its 0-based index, for example "row[2] " for the
                    // third monitoring entry.
                    sb.Append(string.Format("row[{0}] ", i) + this.maHbDualIdxMultiRngAccrMon[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
