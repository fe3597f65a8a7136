/*
 * Holds message 3505 as a tree of seven single child objects and three lists and converts it to
 * and from CMsg. Load replaces each single child with a new instance loaded from its own tag and
 * refills the lists from message arrays. ToMsg writes the same tags in the same order, and
 * ToString renders the tree as text. Tags 4532 to 4537 carry the same field types here as in
 * M_EqDblBarr.
 */
using System.Text;

namespace talvelio
{
    public class M_StarAutoPlainSwit : CMsgBase
    {
        public M_MonDataStar mMonDataStar;
        public M_StarSched mStarSched;
        public M_McParam mMcParam;
        public M_SensitivityB mSensitivityB;
        public System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public System.Collections.ObjectModel.ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        public System.Collections.ObjectModel.ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_StarAutoPlainSwitPayoff mStarAutoPlainSwitPayoff;
        public M_StarAutoPlainSwit()
        {
            m_iMsgNum = 3505;
            m_sMsgName = "M_StarAutoPlainSwit";
        }
        public override void Load(CMsg p_pMsg)
        {
            // Returning on null keeps every earlier field; in particular the lists are not
            // cleared.
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // One scratch variable serves tags 4533, 4534 and 4536 and is reassigned before each
            // null test.
            System.Collections.ObjectModel.ObservableCollection<CMsg> oClassMsgArray = null;
            // Single children are rebuilt unconditionally, so after Load none of them is null,
            // whatever GetMsgVal returns, and ToMsg writes each of their tags.
            mMonDataStar = new M_MonDataStar();
            mMonDataStar.Load(p_pMsg.GetMsgVal(4442));
            mStarSched = new M_StarSched();
            // If GetMsgVal gives null, M_StarSched.Load returns at once and leaves a schedule
            // whose dates and period lists are all null.
            mStarSched.Load(p_pMsg.GetMsgVal(4446));
            mMcParam = new M_McParam();
            mMcParam.Load(p_pMsg.GetMsgVal(4529));
            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));
            oClassMsgArray = p_pMsg.GetMsgArr(4533);
            if (oClassMsgArray != null) {
                // When the tag is absent the list stays as it was, possibly null.
                if (maUnderSpecB == null) { maUnderSpecB = new System.Collections.ObjectModel.ObservableCollection<M_UnderSpecB>(); }
                // Clear then Add on the same instance keeps CollectionChanged subscribers
                // attached; an empty array leaves an empty, non-null list.
                maUnderSpecB.Clear();
                // Elements keep array order, which fixes the row numbers ToString prints.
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
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));
            mStarAutoPlainSwitPayoff = new M_StarAutoPlainSwitPayoff();
            mStarAutoPlainSwitPayoff.Load(p_pMsg.GetMsgVal(4540));
        }
        public override CMsg ToMsg()
        {
            // Writing follows the order in which Load reads the tags; null children and null lists
            // are skipped.
            CMsg o = new CMsg(m_iMsgNum);
            if (mMonDataStar != null)
            {
                o.SetValue(4442, mMonDataStar.ToMsg());
            }
            if (mStarSched != null)
            {
                o.SetValue(4446, mStarSched.ToMsg());
            }
            if (mMcParam != null)
            {
                o.SetValue(4529, mMcParam.ToMsg());
            }
            if (mSensitivityB != null)
            {
                o.SetValue(4532, mSensitivityB.ToMsg());
            }
            // Each element is a separate SetValue call under the shared tag, in collection order,
            // so an empty list and a null list both add nothing to the message.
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
            if (mStarAutoPlainSwitPayoff != null)
            {
                o.SetValue(4540, mStarAutoPlainSwitPayoff.ToMsg());
            }
            return o;
        }
        public override string ToString()
        {
            StringBuilder s;
            s = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(s, "mMonDataStar", mMonDataStar);
            DumpTag(s, "mStarSched", mStarSched);
            DumpTag(s, "mMcParam", mMcParam);
            DumpTag(s, "mSensitivityB", mSensitivityB);
            // Lists print inline as a name line, then one row[i] prefix per element followed by
            // that element's ToString, then a closing bracket. Three elements give row[0], row[1]
            // and row[2]; a null list is omitted and an empty one prints only the brackets.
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
            DumpTag(s, "mStarAutoPlainSwitPayoff", mStarAutoPlainSwitPayoff);
            DumpEnd(s);
            return s.ToString();
        }
    }
}
