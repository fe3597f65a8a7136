/*
 * Converts message 4341 for a rate cap/floor product. It holds two string settings, a
 * coupon-schedule list under key 4631, a monitoring list under key 4963 and a coupon child under
 * key 4969. Load reads the strings, then both lists, then the child. ToMsg and ToString follow the
 * same order. The lists change only when their key is present, while the child is rebuilt on every
 * Load.
 */
using System.Text;
using System.Collections.ObjectModel;
using System.Text;
using talvelio;

namespace talvelio
{    
    //   
    // 상품데이터 : 이자율 Cap Floor Asian(IR_CAP_FLOOR_ASIAN) v2.0 All in One Structure   
    //   
    //   kmno  dtype     title                       
    //  ------ ----- ----- ------------------------------------------------------------        
    //   378      20          0   Pay Time Point (지급시점)        
    //   772      20          0   Pay Receive Section (지급수취구간)        
    //   4341      MSG    M_IrCapFloorAsian        
    //   4631      MSG    M_IrCpnSchedule        
    //   4963      MSG    M_IrCapFloorAsianMon        
    //   4969      MSG    M_IrCapFloorAsianCpn        
    //   
    public class M_IrCapFloorAsian : CMsgBase
    {
        public string                     sPayTmPt; // 지급시점
        public string                     sPayRcvSect; // 지급수취구간
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
        public ObservableCollection<M_IrCapFloorAsianMon> maIrCapFloorAsianMon;
        public M_IrCapFloorAsianCpn       mIrCapFloorAsianCpn;


        /// <summary>
        /// Number 4341 is checked by Load and stamped by ToMsg on its new message.
        /// </summary>
        public M_IrCapFloorAsian() { m_iMsgNum = 4341; m_sMsgName = "M_IrCapFloorAsian"; }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves both strings, both lists and the child unchanged.
            if (p_pMsg == null) return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aMsg = null;
            // Both strings are overwritten on every Load with whatever GetStrVal returns for keys
            // 378 and 772.
            sPayTmPt = p_pMsg.GetStrVal(378);
            sPayRcvSect = p_pMsg.GetStrVal(772);
            aMsg = p_pMsg.GetMsgArr(4631);
            // Without key 4631 the old schedule stays. With it, the existing collection is cleared
            // and one row is added per array element, in order.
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
            aMsg = p_pMsg.GetMsgArr(4963);
            // The monitoring list uses the same keep-or-refill rule under key 4963, with aMsg
            // reused for the second array.
            if (aMsg != null)
            {
                if (this.maIrCapFloorAsianMon == null) this.maIrCapFloorAsianMon = new ObservableCollection<M_IrCapFloorAsianMon>();
                this.maIrCapFloorAsianMon.Clear();
                foreach (CMsg each in aMsg)
                {
                    M_IrCapFloorAsianMon mIrCapFloorAsianMon = new M_IrCapFloorAsianMon();
                    mIrCapFloorAsianMon.Load(each);
                    this.maIrCapFloorAsianMon.Add(mIrCapFloorAsianMon);
                }
            }
            // The coupon child is always replaced by a new instance loaded from key 4969.
            this.mIrCapFloorAsianCpn = new M_IrCapFloorAsianCpn();
            this.mIrCapFloorAsianCpn.Load(p_pMsg.GetMsgVal(4969));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // The strings are written even when null, while null lists and a null child produce no
            // entries.
            pMsg.SetValue(378, sPayTmPt);
            pMsg.SetValue(772, sPayRcvSect);
            if (this.maIrCpnSchedule != null) foreach (M_IrCpnSchedule each in maIrCpnSchedule)
                {
                    pMsg.SetValue(4631, each.ToMsg());
                }
            // Each monitoring row is written under key 4963 with its own SetValue call, after all
            // schedule rows.
            if (this.maIrCapFloorAsianMon != null) foreach (M_IrCapFloorAsianMon each in maIrCapFloorAsianMon)
                {
                    pMsg.SetValue(4963, each.ToMsg());
                }
            if (this.mIrCapFloorAsianCpn != null) pMsg.SetValue(4969, this.mIrCapFloorAsianCpn.ToMsg());
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sPayTmPt", sPayTmPt);
            DumpTag(sb, "sPayRcvSect", sPayRcvSect);
            // A null list is left out of the dump entirely. An empty one still shows its bracket
            // lines.
            if (this.maIrCpnSchedule != null)
            {
                sb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < this.maIrCpnSchedule.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + this.maIrCpnSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            if (this.maIrCapFloorAsianMon != null)
            {
                sb.Append("maIrCapFloorAsianMon:[\n");
                for (int i = 0; i < this.maIrCapFloorAsianMon.Count; i++)
                {
                    // Row indexes start at 0 in each list separately, so both lists begin with
                    // "row[0] ".
                    sb.Append(string.Format("row[{0}] ", i) + this.maIrCapFloorAsianMon[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mIrCapFloorAsianCpn", mIrCapFloorAsianCpn);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
