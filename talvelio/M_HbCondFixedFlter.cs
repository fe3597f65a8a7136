/*
 * Converts message 4255 to and from a typed object. The object holds two string settings, an
 * instrument-info child, a coupon-schedule list, a payoff child and a monitoring list. Load copies
 * each key of a CMsg into the matching field. ToMsg builds a new CMsg under the same keys.
 * ToString dumps the fields in that same order using the base class's DumpBegin, DumpTag and
 * DumpEnd helpers. The two collections are kept between Load calls, so a message without one of
 * their keys leaves the earlier rows in place.
 */
using System.Text;
using System.Collections.ObjectModel;
using System.Text;
using talvelio;

namespace talvelio
{    
    //   
    // 상품데이터 : Hybrid-Autocallable Cpn(Digital) Fixed Flter(HB_COND_FIXED_FLTER) v1.2 All in One Structure   
    //   
    //   kmno  dtype     title                       
    //  ------ ----- ----- ------------------------------------------------------------        
    //   190      20          0   Cpn Freq (이표이율 계산간격)        
    //   378      20          0   Pay Time Point (지급시점)        
    //   4535      MSG    M_InstInfo        
    //   4631      MSG    M_IrCpnSchedule        
    //   4886      MSG    M_HbCondFixedFlterPayoff        
    //   4887      MSG    M_HbCondFixedFlterMon        
    //   4255      MSG    M_HbCondFixedFlter        
    //   
    public class M_HbCondFixedFlter : CMsgBase
    {
        public string                     sCpnFreq; // 이표이율 계산간격
        public string                     sPayTmPt; // 지급시점
        public M_InstInfo                 mInstInfo;
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
        public M_HbCondFixedFlterPayoff   mHbCondFixedFlterPayoff;
        public ObservableCollection<M_HbCondFixedFlterMon> maHbCondFixedFlterMon;


        /// <summary>
        /// Fixes message number 4255, which Load checks against and ToMsg stamps on its output, and
        /// the name printed at the head of the dump.
        /// </summary>
        public M_HbCondFixedFlter() { m_iMsgNum = 4255; m_sMsgName = "M_HbCondFixedFlter"; }

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns at once and leaves every field as an earlier Load left it.
            if (p_pMsg == null) return;
            // CheckMsgNum is given the expected number 4255 first and the incoming message's own
            // number second.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> aMsg = null;
            sCpnFreq = p_pMsg.GetStrVal(190);
            sPayTmPt = p_pMsg.GetStrVal(378);
            // A new M_InstInfo is built on every Load, so the earlier child object is replaced
            // rather than updated, whatever GetMsgVal(4535) returns.
            this.mInstInfo = new M_InstInfo();
            this.mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            aMsg = p_pMsg.GetMsgArr(4631);
            // The schedule changes only when key 4631 is present. The existing collection instance
            // is then reused, cleared and refilled, so anything bound to it sees the change. When
            // the key is absent, the old rows stay.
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
            // Like mInstInfo, the payoff child is rebuilt on every Load, here from key 4886.
            this.mHbCondFixedFlterPayoff = new M_HbCondFixedFlterPayoff();
            this.mHbCondFixedFlterPayoff.Load(p_pMsg.GetMsgVal(4886));
            aMsg = p_pMsg.GetMsgArr(4887);
            if (aMsg != null)
            {
                // Monitoring rows under key 4887 are added in message order.
                if (this.maHbCondFixedFlterMon == null) this.maHbCondFixedFlterMon = new ObservableCollection<M_HbCondFixedFlterMon>();
                this.maHbCondFixedFlterMon.Clear();
                foreach (CMsg each in aMsg)
                {
                    M_HbCondFixedFlterMon mHbCondFixedFlterMon = new M_HbCondFixedFlterMon();
                    mHbCondFixedFlterMon.Load(each);
                    this.maHbCondFixedFlterMon.Add(mHbCondFixedFlterMon);
                }
            }
        }

        /// <summary>
        /// The strings are passed to SetValue even when null, but a null child or a null collection
        /// is skipped entirely.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(190, sCpnFreq);
            pMsg.SetValue(378, sPayTmPt);
            if (this.mInstInfo != null) pMsg.SetValue(4535, this.mInstInfo.ToMsg());
            // Each schedule row gets its own SetValue call under key 4631, in collection order.
            // Load reads these rows back through GetMsgArr on the same key.
            if (this.maIrCpnSchedule != null) foreach (M_IrCpnSchedule each in maIrCpnSchedule)
                {
                    pMsg.SetValue(4631, each.ToMsg());
                }
            if (this.mHbCondFixedFlterPayoff != null) pMsg.SetValue(4886, this.mHbCondFixedFlterPayoff.ToMsg());
            if (this.maHbCondFixedFlterMon != null) foreach (M_HbCondFixedFlterMon each in maHbCondFixedFlterMon)
                {
                    // Monitoring rows go out the same way, one call per row under key 4887, after
                    // the payoff child.
                    pMsg.SetValue(4887, each.ToMsg());
                }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sCpnFreq", sCpnFreq);
            DumpTag(sb, "sPayTmPt", sPayTmPt);
            DumpTag(sb, "mInstInfo", mInstInfo);
            // A null collection is left out of the dump. An empty one still prints its opening
            // "maIrCpnSchedule:[" and closing "]" with nothing between.
            if (this.maIrCpnSchedule != null)
            {
                sb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < this.maIrCpnSchedule.Count; i++)
                {
                    // Rows are numbered from 0, so a two-row schedule prints "row[0] " and then
                    // "row[1] ", each followed by that row's own dump.
                    sb.Append(string.Format("row[{0}] ", i) + this.maIrCpnSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mHbCondFixedFlterPayoff", mHbCondFixedFlterPayoff);
            if (this.maHbCondFixedFlterMon != null)
            {
                sb.Append("maHbCondFixedFlterMon:[\n");
                for (int i = 0; i < this.maHbCondFixedFlterMon.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + this.maHbCondFixedFlterMon[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
