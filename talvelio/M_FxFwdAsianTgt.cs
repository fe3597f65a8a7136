/*
 * Converts one message record to a tree of typed sub-records and back. Load pulls each part out of
 * a CMsg by its numeric tag, ToMsg builds a new CMsg under the same tags, and ToString renders the
 * tree as text. All three methods visit the fields in the same order and use the same tags, so a
 * field that is added or retagged must be changed in all three. Load replaces single sub-records
 * with fresh objects but refills the three lists in place, and ToMsg leaves out any part that is
 * null.
 */
namespace talvelio
{
    using System.Collections.ObjectModel;
    using System.Text;

    public class M_FxFwdAsianTgt : CMsgBase
    {
        /// <summary>
        /// Single sub-records. After any Load with a non-null message, each of these holds a new
        /// non-null object whether or not its tag was present, because the object is built before
        /// its Load is called.
        /// </summary>
        public M_TgtRedmption mTgtRedmption;
        public M_OptAsian mOptAsian;
        public M_MonAsian mMonAsian;
        public M_McParam mMcParam;
        public M_SensitivityB mSensitivityB;
        /// <summary>
        /// The three lists are reused across reloads. Load clears and refills an existing
        /// ObservableCollection instead of assigning a new one, so anything subscribed to its
        /// change events stays attached.
        /// </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB;
        public ObservableCollection<M_UnderData> maUnderData;
        public M_InstInfo mInstInfo;
        public ObservableCollection<M_RateCrvB> maRisklessCrv;
        public M_RateCrvB mDcntCrv;
        public M_FxGear mFxGear;
        public M_SeriesSched mSeriesSched;
        public M_MonTgt mMonTgt;

        /// <summary>
        /// The number and name set here are what Load compares incoming messages against, what
        /// ToMsg stamps on the CMsg it builds, and what ToString prints in its header.
        /// </summary>
        public M_FxFwdAsianTgt()
        {
            this.m_iMsgNum = 0xe18;
            this.m_sMsgName = "M_FxFwdAsianTgt";
        }

        public override void Load(CMsg p_pMsg)
        {
            // On a null message Load returns at once and every field keeps whatever it held
            // before.
            if (p_pMsg == null)
            {
                return;
            }
            // CheckMsgNum gets this class's number and the message's own number before any field
            // is assigned.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            // One local holds each array result in turn and is reused for all three list tags.
            ObservableCollection<CMsg> maMsg = null;
            this.mTgtRedmption = new M_TgtRedmption();
            // GetMsgVal's result goes straight to the child's Load. The child is built either way,
            // so an absent tag still leaves a non-null field.
            this.mTgtRedmption.Load(p_pMsg.GetMsgVal(0x3c4));
            this.mOptAsian = new M_OptAsian();
            this.mOptAsian.Load(p_pMsg.GetMsgVal(0x1193));
            this.mMonAsian = new M_MonAsian();
            this.mMonAsian.Load(p_pMsg.GetMsgVal(0x119c));
            this.mMcParam = new M_McParam();
            this.mMcParam.Load(p_pMsg.GetMsgVal(0x11b1));
            this.mSensitivityB = new M_SensitivityB();
            this.mSensitivityB.Load(p_pMsg.GetMsgVal(0x11b4));
            maMsg = p_pMsg.GetMsgArr(0x11b5);
            // When the array result is null, this branch is skipped and the list keeps its earlier
            // rows. When the array is empty, the list ends up empty.
            if (maMsg != null)
            {
                if (this.maUnderSpecB == null)
                {
                    this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                }
                // Clearing first stops a reload from appending to old rows. For example, 3 old
                // rows and 2 incoming entries give 2 rows, not 5.
                this.maUnderSpecB.Clear();
                foreach (CMsg msg in maMsg)
                {
                    // Each entry gets its own new object and is added in array order, so row
                    // indexes match entry positions.
                    M_UnderSpecB item = new M_UnderSpecB();
                    item.Load(msg);
                    this.maUnderSpecB.Add(item);
                }
            }
            maMsg = p_pMsg.GetMsgArr(0x11b6);
            if (maMsg != null)
            {
                if (this.maUnderData == null)
                {
                    this.maUnderData = new ObservableCollection<M_UnderData>();
                }
                this.maUnderData.Clear();
                foreach (CMsg msg2 in maMsg)
                {
                    M_UnderData data = new M_UnderData();
                    data.Load(msg2);
                    this.maUnderData.Add(data);
                }
            }
            this.mInstInfo = new M_InstInfo();
            this.mInstInfo.Load(p_pMsg.GetMsgVal(0x11b7));
            maMsg = p_pMsg.GetMsgArr(0x11b8);
            if (maMsg != null)
            {
                if (this.maRisklessCrv == null)
                {
                    this.maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                }
                this.maRisklessCrv.Clear();
                foreach (CMsg msg3 in maMsg)
                {
                    M_RateCrvB item = new M_RateCrvB();
                    item.Load(msg3);
                    this.maRisklessCrv.Add(item);
                }
            }
            // mDcntCrv is the same type as the list entries but has a single tag of its own.
            this.mDcntCrv = new M_RateCrvB();
            this.mDcntCrv.Load(p_pMsg.GetMsgVal(0x11b9));
            this.mFxGear = new M_FxGear();
            this.mFxGear.Load(p_pMsg.GetMsgVal(0x11d8));
            this.mSeriesSched = new M_SeriesSched();
            this.mSeriesSched.Load(p_pMsg.GetMsgVal(0x11da));
            this.mMonTgt = new M_MonTgt();
            this.mMonTgt.Load(p_pMsg.GetMsgVal(0x11db));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(this.m_iMsgNum);
            // Each sub-record is written only when non-null, so a null field leaves its tag out
            // entirely.
            if (this.mTgtRedmption != null)
            {
                pMsg.SetValue(0x3c4, this.mTgtRedmption.ToMsg());
            }
            if (this.mOptAsian != null)
            {
                pMsg.SetValue(0x1193, this.mOptAsian.ToMsg());
            }
            if (this.mMonAsian != null)
            {
                pMsg.SetValue(0x119c, this.mMonAsian.ToMsg());
            }
            if (this.mMcParam != null)
            {
                pMsg.SetValue(0x11b1, this.mMcParam.ToMsg());
            }
            if (this.mSensitivityB != null)
            {
                pMsg.SetValue(0x11b4, this.mSensitivityB.ToMsg());
            }
            // For a list, SetValue is called with the same tag once per element, in list order. An
            // empty list and a null list both produce no calls for that tag.
            if (this.maUnderSpecB != null)
            {
                foreach (M_UnderSpecB specb in this.maUnderSpecB)
                {
                    pMsg.SetValue(0x11b5, specb.ToMsg());
                }
            }
            if (this.maUnderData != null)
            {
                foreach (M_UnderData data in this.maUnderData)
                {
                    pMsg.SetValue(0x11b6, data.ToMsg());
                }
            }
            if (this.mInstInfo != null)
            {
                pMsg.SetValue(0x11b7, this.mInstInfo.ToMsg());
            }
            if (this.maRisklessCrv != null)
            {
                foreach (M_RateCrvB en in this.maRisklessCrv)
                {
                    pMsg.SetValue(0x11b8, en.ToMsg());
                }
            }
            if (this.mDcntCrv != null)
            {
                pMsg.SetValue(0x11b9, this.mDcntCrv.ToMsg());
            }
            if (this.mFxGear != null)
            {
                pMsg.SetValue(0x11d8, this.mFxGear.ToMsg());
            }
            if (this.mSeriesSched != null)
            {
                pMsg.SetValue(0x11da, this.mSeriesSched.ToMsg());
            }
            if (this.mMonTgt != null)
            {
                pMsg.SetValue(0x11db, this.mMonTgt.ToMsg());
            }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder pBuilder = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);
            CMsgBase.DumpTag(pBuilder, "mTgtRedmption", this.mTgtRedmption);
            CMsgBase.DumpTag(pBuilder, "mOptAsian", this.mOptAsian);
            CMsgBase.DumpTag(pBuilder, "mMonAsian", this.mMonAsian);
            CMsgBase.DumpTag(pBuilder, "mMcParam", this.mMcParam);
            CMsgBase.DumpTag(pBuilder, "mSensitivityB", this.mSensitivityB);
            // Lists are dumped by hand rather than through DumpTag. A null list is omitted.
            // Otherwise the name and "[" open the block, each element follows a "row[i] " prefix,
            // and "]" closes it; two rows give "maUnderSpecB:[\n", "row[0] …", "row[1] …", "]\n".
            if (this.maUnderSpecB != null)
            {
                pBuilder.Append("maUnderSpecB:[\n");
                for (int i = 0; i < this.maUnderSpecB.Count; i++)
                {
                    pBuilder.Append(("row[" + i.ToString() + "] ") + this.maUnderSpecB[i].ToString());
                }
                pBuilder.Append("]\n");
            }
            if (this.maUnderData != null)
            {
                pBuilder.Append("maUnderData:[\n");
                for (int j = 0; j < this.maUnderData.Count; j++)
                {
                    pBuilder.Append(("row[" + j.ToString() + "] ") + this.maUnderData[j].ToString());
                }
                pBuilder.Append("]\n");
            }
            CMsgBase.DumpTag(pBuilder, "mInstInfo", this.mInstInfo);
            if (this.maRisklessCrv != null)
            {
                pBuilder.Append("maRisklessCrv:[\n");
                for (int k = 0; k < this.maRisklessCrv.Count; k++)
                {
                    pBuilder.Append(("row[" + k.ToString() + "] ") + this.maRisklessCrv[k].ToString());
                }
                pBuilder.Append("]\n");
            }
            CMsgBase.DumpTag(pBuilder, "mDcntCrv", this.mDcntCrv);
            CMsgBase.DumpTag(pBuilder, "mFxGear", this.mFxGear);
            CMsgBase.DumpTag(pBuilder, "mSeriesSched", this.mSeriesSched);
            CMsgBase.DumpTag(pBuilder, "mMonTgt", this.mMonTgt);
            // DumpEnd is given the builder that DumpBegin returned, and the text is read from it
            // only after that call.
            CMsgBase.DumpEnd(pBuilder);
            return pBuilder.ToString();
        }
    }
}
