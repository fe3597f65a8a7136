/*
 * Converts message 2139 to and from a string, a nullable int and a list of M_ZalravikVolElmt. Load
 * reads tags 170 and 598 and refills the list from the array under tag 722. ToMsg writes the two
 * scalars and then one entry per element, and ToString prints the scalars followed by the list row
 * by row.
 */
using System;
using System.Text;

namespace talvelio
{
    public class M_ZalravikVolCurve : CMsgBase
    {
        public string sCcy;
        public Nullable<int> iVolCrvId = null;
        public System.Collections.ObjectModel.ObservableCollection<M_ZalravikVolElmt> maZalravikVolElmt;
        public M_ZalravikVolCurve()
        {
            m_iMsgNum = 2139;
            m_sMsgName = "M_ZalravikVolCurve";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            System.Collections.ObjectModel.ObservableCollection<CMsg> oClassMsgArray = null;
            sCcy = p_pMsg.GetStrVal(170);
            iVolCrvId = p_pMsg.GetIntVal(598);
            oClassMsgArray = p_pMsg.GetMsgArr(722);
            // The list is touched only when tag 722 yields an array, so a message without it keeps
            // the previous elements, or null.
            if (oClassMsgArray != null) {
                if (maZalravikVolElmt == null) { maZalravikVolElmt = new System.Collections.ObjectModel.ObservableCollection<M_ZalravikVolElmt>(); }
                // Refilling in place keeps CollectionChanged subscribers attached, and elements
                // keep array order.
                maZalravikVolElmt.Clear();
                foreach (CMsg o in oClassMsgArray) {
                    M_ZalravikVolElmt e = new M_ZalravikVolElmt();
                    e.Load(o);
                    maZalravikVolElmt.Add(e);
                }
            }
        }
        public override CMsg ToMsg()
        {
            CMsg o = new CMsg(m_iMsgNum);
            o.SetValue(170, sCcy);
            o.SetValue(598, iVolCrvId);
            // One SetValue call per element under tag 722; with no elements nothing is written,
            // which gives the same output as a null list.
            if (maZalravikVolElmt != null) { foreach (M_ZalravikVolElmt me in maZalravikVolElmt) { o.SetValue(722, me.ToMsg()); } }
            return o;
        }
        public override string ToString()
        {
            StringBuilder s;
            s = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(s, "sCcy", sCcy);
            DumpTag(s, "iVolCrvId", iVolCrvId);
            // Three elements give the header, then row[0], row[1] and row[2] each followed by that
            // element's text, then the closing bracket.
            if (maZalravikVolElmt != null) {
                s.Append("maZalravikVolElmt:[\n");
                for (int i = 0; i < maZalravikVolElmt.Count; i++) { s.Append(string.Format("row[{0}] ", i) + maZalravikVolElmt[i].ToString()); }
                s.Append("]\n");
            }
            DumpEnd(s);
            return s.ToString();
        }
    }
}
