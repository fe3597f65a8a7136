/*
 * Converts a record to and from a CMsg. Load reads each part by tag, ToMsg writes the parts back
 * under the same tags, and ToString dumps them as text. Apart from the option part, every field
 * and tag matches the Asian variant of this record, and Load, ToMsg and ToString keep one shared
 * field order. Single sub-records are rebuilt on each Load, while the three lists are cleared and
 * refilled in place.
 */
namespace talvelio
{
    using System.Collections.ObjectModel;
    using System.Text;

    public class M_FxFwdRatTgt : CMsgBase
    {
        /// <summary>
        /// After any Load with a non-null message these fields are all non-null, since each is
        /// constructed before its Load runs, whether or not the tag was present.
        /// </summary>
        public M_TgtRedmption mTgtRedmption;
        public M_OptRatchet mOptRatchet;
        public M_McParam mMcParam;
        public M_SensitivityB mSensitivityB;
        /// <summary>
        /// Load keeps these list instances and only clears and refills them, so change subscribers
        /// survive a reload; a tag with no array leaves the old rows in place.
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
        /// Load's number check, ToMsg's output header and ToString's header all use the number and
        /// name set here.
        /// </summary>
        public M_FxFwdRatTgt()
        {
            this.m_iMsgNum = 0xe16;
            this.m_sMsgName = "M_FxFwdRatTgt";
        }

        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves the object exactly as it was.
            if (p_pMsg == null)
            {
                return;
            }
            // The message number check runs before any field is assigned.
            CMsgBase.CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());
            ObservableCollection<CMsg> maMsg = null;
            this.mTgtRedmption = new M_TgtRedmption();
            this.mTgtRedmption.Load(p_pMsg.GetMsgVal(0x3c4));
            // The option part is an M_OptRatchet under its own tag; the other tags match the Asian
            // variant.
            this.mOptRatchet = new M_OptRatchet();
            this.mOptRatchet.Load(p_pMsg.GetMsgVal(0x118d));
            this.mMcParam = new M_McParam();
            this.mMcParam.Load(p_pMsg.GetMsgVal(0x11b1));
            this.mSensitivityB = new M_SensitivityB();
            this.mSensitivityB.Load(p_pMsg.GetMsgVal(0x11b4));
            maMsg = p_pMsg.GetMsgArr(0x11b5);
            if (maMsg != null)
            {
                if (this.maUnderSpecB == null)
                {
                    this.maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                }
                // The list is cleared before adding, so reloading 4 old rows with 1 incoming entry
                // leaves 1 row.
                this.maUnderSpecB.Clear();
                foreach (CMsg msg in maMsg)
                {
                    // A new object per entry, added in array order.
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
            // The discount curve is one M_RateCrvB, not a list, and sits under its own tag.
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
            // Sub-records are guarded by null checks, so a null field simply has no tag in the
            // output.
            if (this.mTgtRedmption != null)
            {
                pMsg.SetValue(0x3c4, this.mTgtRedmption.ToMsg());
            }
            if (this.mOptRatchet != null)
            {
                pMsg.SetValue(0x118d, this.mOptRatchet.ToMsg());
            }
            if (this.mMcParam != null)
            {
                pMsg.SetValue(0x11b1, this.mMcParam.ToMsg());
            }
            if (this.mSensitivityB != null)
            {
                pMsg.SetValue(0x11b4, this.mSensitivityB.ToMsg());
            }
            // The same tag is passed to SetValue once per element, in list order. A null list and
            // an empty list both add nothing.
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
            CMsgBase.DumpTag(pBuilder, "mOptRatchet", this.mOptRatchet);
            CMsgBase.DumpTag(pBuilder, "mMcParam", this.mMcParam);
            CMsgBase.DumpTag(pBuilder, "mSensitivityB", this.mSensitivityB);
            // A null list prints nothing. A non-null list prints its name with "[", then one
            // "row[i] " prefixed element per row, then "]", even when it has zero rows.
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
            // The text is read from the builder only after DumpEnd has been called on it.
            CMsgBase.DumpEnd(pBuilder);
            return pBuilder.ToString();
        }
    }
}
