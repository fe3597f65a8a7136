/*
 * Converts message 3481 to and from a string, two lists of child messages and one nested M_RngPff.
 * Load reads tag 449 as text, refills the lists from arrays under tags 4313 and 4463, and rebuilds
 * mRngPff from tag 4471. ToMsg emits the same tags in that order, and ToString prints the lists
 * row by row.
 */
using System.Text;

namespace talvelio
{
    public class M_StarAutoRangeCancelPayoff : CMsgBase
    {
        public string sStarUnderType;
        public System.Collections.ObjectModel.ObservableCollection<M_ZalravikStarCancel> maZalravikStarCancelPayoff;
        public System.Collections.ObjectModel.ObservableCollection<M_ChancePayoff> maChancePayoff;
        public M_RngPff mRngPff;
        public M_StarAutoRangeCancelPayoff()
        {
            m_iMsgNum = 3481;
            m_sMsgName = "M_StarAutoRangeCancelPayoff";
        }
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves all four fields unchanged.
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            System.Collections.ObjectModel.ObservableCollection<CMsg> oClassMsgArray = null;
            sStarUnderType = p_pMsg.GetStrVal(449);
            // The field maZalravikStarCancelPayoff holds M_ZalravikStarCancel elements; when this
            // array is absent, the current list, possibly null, is kept.
            oClassMsgArray = p_pMsg.GetMsgArr(4313);
            if (oClassMsgArray != null) {
                if (maZalravikStarCancelPayoff == null) { maZalravikStarCancelPayoff = new System.Collections.ObjectModel.ObservableCollection<M_ZalravikStarCancel>(); }
                // Clearing the existing instance rather than replacing it keeps CollectionChanged
                // subscribers, and each array element becomes one new element in the same order.
                maZalravikStarCancelPayoff.Clear();
                foreach (CMsg o in oClassMsgArray) {
                    M_ZalravikStarCancel e = new M_ZalravikStarCancel();
                    e.Load(o);
                    maZalravikStarCancelPayoff.Add(e);
                }
            }
            oClassMsgArray = p_pMsg.GetMsgArr(4463);
            if (oClassMsgArray != null) {
                if (maChancePayoff == null) { maChancePayoff = new System.Collections.ObjectModel.ObservableCollection<M_ChancePayoff>(); }
                maChancePayoff.Clear();
                foreach (CMsg o in oClassMsgArray) {
                    M_ChancePayoff e = new M_ChancePayoff();
                    e.Load(o);
                    maChancePayoff.Add(e);
                }
            }
            // mRngPff is always replaced, so unlike the lists it is non-null after any Load with a
            // message.
            mRngPff = new M_RngPff();
            mRngPff.Load(p_pMsg.GetMsgVal(4471));
        }
        public override CMsg ToMsg()
        {
            CMsg o = new CMsg(m_iMsgNum);
            o.SetValue(449, sStarUnderType);
            // One SetValue per element under the shared tag, in list order; an empty list writes
            // nothing for that tag.
            if (maZalravikStarCancelPayoff != null) { foreach (M_ZalravikStarCancel me in maZalravikStarCancelPayoff) { o.SetValue(4313, me.ToMsg()); } }
            if (maChancePayoff != null) { foreach (M_ChancePayoff me in maChancePayoff) { o.SetValue(4463, me.ToMsg()); } }
            if (mRngPff != null)
            {
                o.SetValue(4471, mRngPff.ToMsg());
            }
            return o;
        }
        public override string ToString()
        {
            StringBuilder s;
            s = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(s, "sStarUnderType", sStarUnderType);
            // A null list is left out of the dump; two elements print row[0] and row[1], each
            // before its element text, between the header and the closing bracket.
            if (maZalravikStarCancelPayoff != null) {
                s.Append("maZalravikStarCancelPayoff:[\n");
                for (int i = 0; i < maZalravikStarCancelPayoff.Count; i++) { s.Append(string.Format("row[{0}] ", i) + maZalravikStarCancelPayoff[i].ToString()); }
                s.Append("]\n");
            }
            if (maChancePayoff != null) {
                s.Append("maChancePayoff:[\n");
                for (int i = 0; i < maChancePayoff.Count; i++) { s.Append(string.Format("row[{0}] ", i) + maChancePayoff[i].ToString()); }
                s.Append("]\n");
            }
            DumpTag(s, "mRngPff", mRngPff);
            DumpEnd(s);
            return s.ToString();
        }
    }
}
