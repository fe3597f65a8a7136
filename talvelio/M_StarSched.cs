/*
 * Converts message 3405 to and from three string dates and three lists of M_Period. Load reads the
 * dates from tags 205, 451 and 558, the same tags M_OptSched uses, then refills each list from its
 * own message array under tags 4443, 4444 and 4445. ToMsg writes the dates first and then every
 * period of each list, and ToString dumps the dates followed by the lists.
 */
using System.Text;

namespace talvelio
{
    public class M_StarSched : CMsgBase
    {
        public string nEndDate;
        public string nStartDate;
        public string nCalcDate;
        public System.Collections.ObjectModel.ObservableCollection<M_Period> maRdmPeriod;
        public System.Collections.ObjectModel.ObservableCollection<M_Period> maCpnPeriodB;
        public System.Collections.ObjectModel.ObservableCollection<M_Period> maCallPeriod;
        public M_StarSched()
        {
            m_iMsgNum = 3405;
            m_sMsgName = "M_StarSched";
        }
        public override void Load(CMsg p_pMsg)
        {
            // Nothing changes on a null message, so a schedule a parent has just constructed keeps
            // null dates and null lists.
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Shared by the three period arrays and reassigned before each null test.
            System.Collections.ObjectModel.ObservableCollection<CMsg> oClassMsgArray = null;
            // GetDateVal yields the dates as strings, and ToMsg passes those strings straight back
            // to SetValue, so this class does no date parsing.
            nEndDate = p_pMsg.GetDateVal(205);
            nStartDate = p_pMsg.GetDateVal(451);
            nCalcDate = p_pMsg.GetDateVal(558);
            oClassMsgArray = p_pMsg.GetMsgArr(4443);
            if (oClassMsgArray != null) {
                // An absent tag leaves that list untouched.
                if (maRdmPeriod == null) { maRdmPeriod = new System.Collections.ObjectModel.ObservableCollection<M_Period>(); }
                // The list keeps its identity across loads, so CollectionChanged subscribers stay
                // attached; an empty array leaves it empty but non-null.
                maRdmPeriod.Clear();
                // Periods are appended in array order; the three lists share the element type
                // M_Period but never mix, each filling only from its own tag.
                foreach (CMsg o in oClassMsgArray) {
                    M_Period e = new M_Period();
                    e.Load(o);
                    maRdmPeriod.Add(e);
                }
            }
            oClassMsgArray = p_pMsg.GetMsgArr(4444);
            if (oClassMsgArray != null) {
                if (maCpnPeriodB == null) { maCpnPeriodB = new System.Collections.ObjectModel.ObservableCollection<M_Period>(); }
                maCpnPeriodB.Clear();
                foreach (CMsg o in oClassMsgArray) {
                    M_Period e = new M_Period();
                    e.Load(o);
                    maCpnPeriodB.Add(e);
                }
            }
            oClassMsgArray = p_pMsg.GetMsgArr(4445);
            if (oClassMsgArray != null) {
                if (maCallPeriod == null) { maCallPeriod = new System.Collections.ObjectModel.ObservableCollection<M_Period>(); }
                maCallPeriod.Clear();
                foreach (CMsg o in oClassMsgArray) {
                    M_Period e = new M_Period();
                    e.Load(o);
                    maCallPeriod.Add(e);
                }
            }
        }
        public override CMsg ToMsg()
        {
            CMsg o = new CMsg(m_iMsgNum);
            o.SetValue(205, nEndDate);
            o.SetValue(451, nStartDate);
            o.SetValue(558, nCalcDate);
            // Each list's periods go out as repeated SetValue calls under its own tag, with all of
            // maRdmPeriod before maCpnPeriodB before maCallPeriod; an empty or null list writes
            // nothing for its tag.
            if (maRdmPeriod != null) { foreach (M_Period me in maRdmPeriod) { o.SetValue(4443, me.ToMsg()); } }
            if (maCpnPeriodB != null) { foreach (M_Period me in maCpnPeriodB) { o.SetValue(4444, me.ToMsg()); } }
            if (maCallPeriod != null) { foreach (M_Period me in maCallPeriod) { o.SetValue(4445, me.ToMsg()); } }
            return o;
        }
        public override string ToString()
        {
            StringBuilder s;
            s = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(s, "nEndDate", nEndDate);
            DumpTag(s, "nStartDate", nStartDate);
            DumpTag(s, "nCalcDate", nCalcDate);
            // With two periods the block is the header line, then row[0] and row[1] each followed
            // by that period's ToString, then the closing bracket; a null list prints nothing.
            if (maRdmPeriod != null) {
                s.Append("maRdmPeriod:[\n");
                for (int i = 0; i < maRdmPeriod.Count; i++) { s.Append(string.Format("row[{0}] ", i) + maRdmPeriod[i].ToString()); }
                s.Append("]\n");
            }
            if (maCpnPeriodB != null) {
                s.Append("maCpnPeriodB:[\n");
                for (int i = 0; i < maCpnPeriodB.Count; i++) { s.Append(string.Format("row[{0}] ", i) + maCpnPeriodB[i].ToString()); }
                s.Append("]\n");
            }
            if (maCallPeriod != null) {
                s.Append("maCallPeriod:[\n");
                for (int i = 0; i < maCallPeriod.Count; i++) { s.Append(string.Format("row[{0}] ", i) + maCallPeriod[i].ToString()); }
                s.Append("]\n");
            }
            DumpEnd(s);
            return s.ToString();
        }
    }
}
