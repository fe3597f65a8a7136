/*
 * Holds message 3543 as a tree of six single child objects and three lists, and converts that tree
 * to and from CMsg. Load replaces each single child with a new instance filled from its own tag
 * and refills each list from a message array. ToMsg walks the same tags in the same order to build
 * a new CMsg, and ToString renders the tree as text. Because Load always assigns fresh children, a
 * loaded object writes all six single-child tags back out even when the source message lacked one.
 */
using System.Text;

namespace talvelio
{
    public class M_EqDblBarr : CMsgBase
    {
        public M_OptDblBarr mOptDblBarr;
        public M_MonBarr mMonBarr;
        public M_SensitivityB mSensitivityB;
        public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public System.Collections.ObjectModel.ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_OptSched mOptSched;
        public M_EqDblBarr()
        {
            m_iMsgNum = 3543;
            m_sMsgName = "M_EqDblBarr";
        }
        public override void Load(CMsg p_pMsg)
        {
            // Returning on null leaves every field as it was, including the lists, which are not
            // cleared.
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // One scratch variable serves the three array tags 4533, 4534 and 4536 and is
            // reassigned before each null test.
            System.Collections.ObjectModel.ObservableCollection<CMsg> oClassMsgArray = null;
            // Each single child is a new instance on every Load, so the field is never null after
            // this line, whatever GetMsgVal returns; the child's own Load decides what it holds.
            mOptDblBarr = new M_OptDblBarr();
            mOptDblBarr.Load(p_pMsg.GetMsgVal(4486));
            mMonBarr = new M_MonBarr();
            mMonBarr.Load(p_pMsg.GetMsgVal(4506));
            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            oClassMsgArray = p_pMsg.GetMsgArr(4533);
            // Only a present array replaces the list; when GetMsgArr gives null the previous list,
            // or null, is kept, unlike the single children above.
            if (oClassMsgArray != null) {
                if (maUnderSpecB == null) { maUnderSpecB = new System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>(); }
                // Clearing and refilling the existing collection keeps any CollectionChanged
                // subscribers attached; an empty array leaves the list empty rather than null.
                maUnderSpecB.Clear();
                // Elements are loaded in array order, so the row numbers ToString prints follow
                // the message order.
                foreach (CMsg o in oClassMsgArray) {
                    M_UnderSpecB e = new M_UnderSpecB();
                    e.Load(o);
                    maUnderSpecB.Add(e);
                }
            }
            oClassMsgArray = p_pMsg.GetMsgArr(4534);
            if (oClassMsgArray != null) {
                if (maUnderData == null) { maUnderData = new System.Collections.ObjectModel.ObservableCollection<M_UnderData>(); }
                maUnderData.Clear();
                foreach (CMsg o in oClassMsgArray) {
                    M_UnderData e = new M_UnderData();
                    e.Load(o);
                    maUnderData.Add(e);
                }
            }
            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            oClassMsgArray = p_pMsg.GetMsgArr(4536);
            if (oClassMsgArray != null) {
                if (maRisklessCrv == null) { maRisklessCrv = new System.Collections.ObjectModel.ObservableCollection<M_RateCrvB>(); }
                maRisklessCrv.Clear();
                foreach (CMsg o in oClassMsgArray) {
                    M_RateCrvB e = new M_RateCrvB();
                    e.Load(o);
                    maRisklessCrv.Add(e);
                }
            }
            // The discount curve uses the same M_RateCrvB type as each riskless-curve element but
            // comes from its own single-message tag 4537.
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
            mOptSched = new M_OptSched();
            mOptSched.Load(p_pMsg.GetMsgVal(4566));
        }
        public override CMsg ToMsg()
        {
            // Tags are written in the order Load reads them; a null child or list is skipped, so
            // an object that never ran Load gets no child tags from this method.
            CMsg o = new CMsg(m_iMsgNum);
            if (mOptDblBarr != null)
            {
                o.SetValue(4486, mOptDblBarr.ToMsg());
            }
            if (mMonBarr != null)
            {
                o.SetValue(4506, mMonBarr.ToMsg());
            }
            if (mSensitivityB != null)
            {
                o.SetValue(4532, mSensitivityB.ToMsg());
            }
            // Each list element becomes a separate SetValue call under the same tag, in collection
            // order; an empty list adds nothing, so here it produces the same output as a null
            // one.
            if (maUnderSpecB != null) { foreach (M_UnderSpecB me in maUnderSpecB) { o.SetValue(4533, me.ToMsg()); } }
            if (maUnderData != null) { foreach (M_UnderData me in maUnderData) { o.SetValue(4534, me.ToMsg()); } }
            if (mInstInfo != null)
            {
                o.SetValue(4535, mInstInfo.ToMsg());
            }
            if (maRisklessCrv != null) { foreach (M_RateCrvB me in maRisklessCrv) { o.SetValue(4536, me.ToMsg()); } }
            if (mDcntCrv != null)
            {
                o.SetValue(4537, mDcntCrv.ToMsg());
            }
            if (mOptSched != null)
            {
                o.SetValue(4566, mOptSched.ToMsg());
            }
            return o;
        }
        public override string ToString()
        {
            StringBuilder s;
            // DumpTag renders single children, while the lists below are written inline.
            s = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(s, "mOptDblBarr", mOptDblBarr);
            DumpTag(s, "mMonBarr", mMonBarr);
            DumpTag(s, "mSensitivityB", mSensitivityB);
            // Two elements give the header maUnderSpecB:[ and a newline, then row[0] and row[1]
            // each followed by that element's ToString, then ] and a newline; a null list prints
            // nothing and an empty one prints only the brackets.
            if (maUnderSpecB != null) {
                s.Append("maUnderSpecB:[\n");
                for (int i = 0; i < maUnderSpecB.Count; i++) { s.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i].ToString()); }
                s.Append("]\n");
            }
            if (maUnderData != null) {
                s.Append("maUnderData:[\n");
                for (int i = 0; i < maUnderData.Count; i++) { s.Append(string.Format("row[{0}] ", i) + maUnderData[i].ToString()); }
                s.Append("]\n");
            }
            DumpTag(s, "mInstInfo", mInstInfo);
            if (maRisklessCrv != null) {
                s.Append("maRisklessCrv:[\n");
                for (int i = 0; i < maRisklessCrv.Count; i++) { s.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i].ToString()); }
                s.Append("]\n");
            }
            DumpTag(s, "mDcntCrv", mDcntCrv);
            DumpTag(s, "mOptSched", mOptSched);
            DumpEnd(s);
            return s.ToString();
        }
    }
}
