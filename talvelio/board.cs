/*
 * Maps interest-rate and Greek records between typed public fields and a generic CMsg whose values
 * are keyed by integer tags. Each class puts its fixed message number and name in its constructor,
 * and Load fills the fields from a CMsg after handing both numbers to CheckMsgNum. ToMsg writes
 * the same fields back under the same tags, and ToString builds a text dump through DumpBegin,
 * DumpTag and DumpEnd. A nested field is rebuilt by creating a child and calling its Load with the
 * sub-message, and a list is rebuilt by loading one child per array element. Load and ToMsg must
 * use the same tag for each field, or a written message will not load back into the same field.
 */
using System;
using System.Text;

#region msg_class

namespace talvelio
{
    /// <summary>
    /// Message 3718 holds four nested children and no scalar fields. Its last two children use the
    /// same tags (4675, 4698) and types as M_IrNoteVanillaHwTree, while tags 4599 and 4658 are its
    /// own.
    /// </summary>
    public class M_IrNoteVanillaHwMc : CMsgBase
    {
        /// <summary>
        /// ToMsg stamps m_iMsgNum onto every outgoing CMsg, and ToString prints both values set
        /// here, so changing either number changes how the message is identified.
        /// </summary>
        public M_IrNoteVanillaHwMc()
        {
            m_iMsgNum = 3718;
            m_sMsgName = "M_IrNoteVanillaHwMc";
        }

        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVanilla mIrVanilla;

        public override void Load(CMsg p_pMsg)
        {
            // A null message returns before the number check and leaves every field exactly as it
            // was.
            if (p_pMsg == null) return;

            // Passes this class's number and the incoming message's own number to the shared
            // check, before any field is read.
            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // Each child is created new and then loads itself from the sub-message under its tag.
            // After Load all four fields therefore point to fresh objects, even when the input has
            // no value under a tag. Any instance held before is dropped, not updated.
            this.mIrEffSensMcParam = new M_IrEffSensMcParam(); this.mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            this.mIrHwMcParam = new M_IrHwMcParam(); this.mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            this.mIrNotionalInfo = new M_IrNotionalInfo(); this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            this.mIrVanilla = new M_IrVanilla(); this.mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
        }

        public override CMsg ToMsg()
        {
            // Builds a new CMsg on every call. A nested field that is null is left out, so an
            // instance that was never loaded and never assigned serializes to a message carrying
            // only its number.
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // These null guards only matter for objects built in code. Load always assigns all
            // four children, so a loaded instance writes all four tags.
            if (this.mIrEffSensMcParam != null) { pMsg.SetValue(4599, this.mIrEffSensMcParam.ToMsg()); }
            if (this.mIrHwMcParam != null) { pMsg.SetValue(4658, this.mIrHwMcParam.ToMsg()); }
            if (this.mIrNotionalInfo != null) { pMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg()); }
            if (this.mIrVanilla != null) { pMsg.SetValue(4698, this.mIrVanilla.ToMsg()); }

            return pMsg;
        }

        public override string ToString()
        {
            // DumpBegin opens the buffer with the number and name, each DumpTag adds one labelled
            // field, and DumpEnd closes it. The order of the DumpTag calls only sets the order of
            // lines in the text.
            StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", this.mIrEffSensMcParam);
            DumpTag(sb, "mIrHwMcParam", this.mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", this.mIrNotionalInfo);
            DumpTag(sb, "mIrVanilla", this.mIrVanilla);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3717, laid out like M_IrNoteVanillaHwMc. The first two children differ in type and
    /// use tags 4600 and 4661, while the notional and vanilla children share tags and types with
    /// it.
    /// </summary>
    public class M_IrNoteVanillaHwTree : CMsgBase
    {
        public M_IrNoteVanillaHwTree()
        {
            m_iMsgNum = 3717;
            m_sMsgName = "M_IrNoteVanillaHwTree";
        }

        public M_IrEffSensTreeParam mIrEffSensTreeParam;
        public M_IrHwTreeParam mIrHwTreeParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrVanilla mIrVanilla;

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // Every child is rebuilt on each Load, as in the Mc variant. Editing a shared tag such
            // as 4675 here without editing it there would make the two classes read the same
            // sub-message from different places.
            this.mIrEffSensTreeParam = new M_IrEffSensTreeParam(); this.mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            this.mIrHwTreeParam = new M_IrHwTreeParam(); this.mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            this.mIrNotionalInfo = new M_IrNotionalInfo(); this.mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            this.mIrVanilla = new M_IrVanilla(); this.mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            if (this.mIrEffSensTreeParam != null) { pMsg.SetValue(4600, this.mIrEffSensTreeParam.ToMsg()); }
            if (this.mIrHwTreeParam != null) { pMsg.SetValue(4661, this.mIrHwTreeParam.ToMsg()); }
            if (this.mIrNotionalInfo != null) { pMsg.SetValue(4675, this.mIrNotionalInfo.ToMsg()); }
            if (this.mIrVanilla != null) { pMsg.SetValue(4698, this.mIrVanilla.ToMsg()); }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(sb, "mIrEffSensTreeParam", this.mIrEffSensTreeParam);
            DumpTag(sb, "mIrHwTreeParam", this.mIrHwTreeParam);
            DumpTag(sb, "mIrNotionalInfo", this.mIrNotionalInfo);
            DumpTag(sb, "mIrVanilla", this.mIrVanilla);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3713 carries three nullable scalars and one nested child, tag 695.
    /// </summary>
    public class M_DeltaOut : CMsgBase
    {
        public M_DeltaOut()
        {
            m_iMsgNum = 3713;
            m_sMsgName = "M_DeltaOut";
        }

        /// <summary>
        /// The scalars start as null, so an instance that was never loaded holds no value rather
        /// than 0 or 0.0.
        /// </summary>
        public System.Nullable<int> iRateCrvId = null;
        public System.Nullable<double> dDelta = null;
        public System.Nullable<double> dGamma = null;
        public M_Tiv mTivMatur;

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // Scalars are overwritten straight from the getters on every Load, and the child under
            // tag 695 is always rebuilt as a new M_Tiv.
            this.iRateCrvId = p_pMsg.GetIntVal(599);
            this.dDelta = p_pMsg.GetDblVal(612);
            this.dGamma = p_pMsg.GetDblVal(613);
            this.mTivMatur = new M_Tiv(); this.mTivMatur.Load(p_pMsg.GetMsgVal(695));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // Scalars are handed to SetValue without a null check, unlike the child below. A null
            // delta or gamma is therefore still passed to CMsg under its tag.
            pMsg.SetValue(599, this.iRateCrvId);
            pMsg.SetValue(612, this.dDelta);
            pMsg.SetValue(613, this.dGamma);
            if (this.mTivMatur != null) { pMsg.SetValue(695, this.mTivMatur.ToMsg()); }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(sb, "iRateCrvId", iRateCrvId);
            DumpTag(sb, "dDelta", dDelta);
            DumpTag(sb, "dGamma", dGamma);
            DumpTag(sb, "mTivMatur", this.mTivMatur);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3679 holds two nested children, a range under tag 988 and an M_CmpstRIdxB under tag
    /// 4578.
    /// </summary>
    public class M_IrTriggerCondition : CMsgBase
    {
        public M_IrTriggerCondition()
        {
            m_iMsgNum = 3679;
            m_sMsgName = "M_IrTriggerCondition";
        }

        public M_Range mRangeCond;
        public M_CmpstRIdxB mCmpstRIdxB;

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // The tag-to-field pairing here must match ToMsg. Reading 988 into mCmpstRIdxB, for
            // instance, would hand a sub-message to the wrong child type.
            this.mRangeCond = new M_Range(); this.mRangeCond.Load(p_pMsg.GetMsgVal(988));
            this.mCmpstRIdxB = new M_CmpstRIdxB(); this.mCmpstRIdxB.Load(p_pMsg.GetMsgVal(4578));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // Both children are always set after Load, so only instances built in code can skip a
            // tag here.
            if (this.mRangeCond != null) { pMsg.SetValue(988, this.mRangeCond.ToMsg()); }
            if (this.mCmpstRIdxB != null) { pMsg.SetValue(4578, this.mCmpstRIdxB.ToMsg()); }

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(sb, "mRangeCond", this.mRangeCond);
            DumpTag(sb, "mCmpstRIdxB", this.mCmpstRIdxB);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3671 mixes scalars, a nested child and two lists. It has the same layout and shared
    /// tags (200, 239, 772, 4607, 4631, 4709) as M_IrSingleAccrFixed, and only the child types and
    /// tags 4683/4684 differ.
    /// </summary>
    public class M_IrSingleAccrAvg : CMsgBase
    {
        public M_IrSingleAccrAvg()
        {
            m_iMsgNum = 3671;
            m_sMsgName = "M_IrSingleAccrAvg";
        }

        public string sDayCntConv;
        public System.Nullable<double> dFixedRate = null;
        public string sPayRcvSect;
        public System.Nullable<int> iFixedPeriodNo = null;
        /// <summary>
        /// The lists start null and are created only when Load finds an array for their tag. A null
        /// list is skipped by ToMsg and ToString, while an empty one writes nothing in ToMsg but
        /// still prints its brackets in ToString.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule = null;
        public M_IrSingleAccrAvgCpn mIrSingleAccrAvgCpn;
        public System.Collections.ObjectModel.ObservableCollection<M_IrSingleAccrAvgMon> maIrSingleAccrAvgMon = null;
        public string sPayTmPtC;

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // One local holds each array in turn. It is reassigned before each null test, so the
            // second test never sees the first array.
            System.Collections.ObjectModel.ObservableCollection<CMsg> p_pMsgArr = null;
            this.sDayCntConv = p_pMsg.GetStrVal(200);
            this.dFixedRate = p_pMsg.GetDblVal(239);
            this.sPayRcvSect = p_pMsg.GetStrVal(772);
            this.iFixedPeriodNo = p_pMsg.GetIntVal(4607);
            p_pMsgArr = p_pMsg.GetMsgArr(4631);
            // When the message has no array under 4631, the list keeps whatever an earlier Load
            // left in it, or stays null.
            if (p_pMsgArr != null)
            {
                // Reuses the existing list instance and clears it instead of replacing it. Code
                // holding that ObservableCollection keeps the same object and gets a reset
                // notification followed by one add per element.
                if (this.maIrCpnSchedule == null) this.maIrCpnSchedule = new System.Collections.ObjectModel.ObservableCollection<M_IrCpnSchedule>();
                this.maIrCpnSchedule.Clear();
                foreach (CMsg elemMsg in p_pMsgArr)
                {
                    // Each array element becomes its own child, loaded from that element. An array
                    // of three messages yields three items at indexes 0 to 2, in array order.
                    M_IrCpnSchedule pItem = new M_IrCpnSchedule();
                    pItem.Load(elemMsg);
                    this.maIrCpnSchedule.Add(pItem);
                }
            }

            // Unlike the lists, this single child is replaced by a new instance on every Load,
            // whatever the message holds.
            this.mIrSingleAccrAvgCpn = new M_IrSingleAccrAvgCpn(); this.mIrSingleAccrAvgCpn.Load(p_pMsg.GetMsgVal(4683));
            p_pMsgArr = p_pMsg.GetMsgArr(4684);
            if (p_pMsgArr != null)
            {
                // Same reuse-and-clear rule as the schedule list, applied to the array under tag
                // 4684.
                if (this.maIrSingleAccrAvgMon == null) this.maIrSingleAccrAvgMon = new System.Collections.ObjectModel.ObservableCollection<M_IrSingleAccrAvgMon>();
                this.maIrSingleAccrAvgMon.Clear();
                foreach (CMsg elemMsg in p_pMsgArr)
                {
                    M_IrSingleAccrAvgMon pItem = new M_IrSingleAccrAvgMon();
                    pItem.Load(elemMsg);
                    this.maIrSingleAccrAvgMon.Add(pItem);
                }
            }
            this.sPayTmPtC = p_pMsg.GetStrVal(4709);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            pMsg.SetValue(200, this.sDayCntConv);
            pMsg.SetValue(239, this.dFixedRate);
            pMsg.SetValue(772, this.sPayRcvSect);
            pMsg.SetValue(4607, this.iFixedPeriodNo);
            // Writes each element with its own SetValue call under tag 4631, in list order. A null
            // list and an empty list both lead to no call for that tag.
            if (this.maIrCpnSchedule != null)
            {
                foreach (M_IrCpnSchedule elemItem in this.maIrCpnSchedule)
                {
                    pMsg.SetValue(4631, elemItem.ToMsg());
                }
            }
            if (this.mIrSingleAccrAvgCpn != null) { pMsg.SetValue(4683, this.mIrSingleAccrAvgCpn.ToMsg()); }
            // Same per-element writing under tag 4684. Its elements come after the 4683 child in
            // call order.
            if (this.maIrSingleAccrAvgMon != null)
            {
                foreach (M_IrSingleAccrAvgMon elemItem in this.maIrSingleAccrAvgMon)
                {
                    pMsg.SetValue(4684, elemItem.ToMsg());
                }
            }
            // Written last, matching its place in Load.
            pMsg.SetValue(4709, this.sPayTmPtC);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(sb, "sDayCntConv", sDayCntConv);
            DumpTag(sb, "dFixedRate", dFixedRate);
            DumpTag(sb, "sPayRcvSect", sPayRcvSect);
            DumpTag(sb, "iFixedPeriodNo", iFixedPeriodNo);
            // For two schedule rows this adds "maIrCpnSchedule:[\n", then "row[0] " and "row[1] "
            // each followed by that child's own dump, then "]\n". A null list adds nothing at all.
            if (this.maIrCpnSchedule != null)
            {
                sb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < this.maIrCpnSchedule.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + this.maIrCpnSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            // The nested child goes through DumpTag like the scalars, between the two bracketed
            // lists.
            DumpTag(sb, "mIrSingleAccrAvgCpn", this.mIrSingleAccrAvgCpn);
            if (this.maIrSingleAccrAvgMon != null)
            {
                sb.Append("maIrSingleAccrAvgMon:[\n");
                for (int i = 0; i < this.maIrSingleAccrAvgMon.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + this.maIrSingleAccrAvgMon[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "sPayTmPtC", sPayTmPtC);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3669 has the same layout as M_IrSingleAccrAvg but uses fixed-coupon child types,
    /// with tags 4686 and 4687 in place of 4683 and 4684. A change to a shared tag must be made in
    /// both classes to keep them reading the same message shape.
    /// </summary>
    public class M_IrSingleAccrFixed : CMsgBase
    {
        public M_IrSingleAccrFixed()
        {
            m_iMsgNum = 3669;
            m_sMsgName = "M_IrSingleAccrFixed";
        }

        public string sDayCntConv;
        public System.Nullable<double> dFixedRate = null;
        public string sPayRcvSect;
        public System.Nullable<int> iFixedPeriodNo = null;
        public System.Collections.ObjectModel.ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule = null;
        public M_IrSingleAccrFixedCpn mIrSingleAccrFixedCpn;
        public System.Collections.ObjectModel.ObservableCollection<M_IrSingleAccrFixedMon> maIrSingleAccrFixedMon = null;
        public string sPayTmPtC;

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            System.Collections.ObjectModel.ObservableCollection<CMsg> p_pMsgArr = null;
            this.sDayCntConv = p_pMsg.GetStrVal(200);
            this.dFixedRate = p_pMsg.GetDblVal(239);
            this.sPayRcvSect = p_pMsg.GetStrVal(772);
            this.iFixedPeriodNo = p_pMsg.GetIntVal(4607);
            // When this tag has no array, the schedule list keeps its earlier contents, as in the
            // averaging variant.
            p_pMsgArr = p_pMsg.GetMsgArr(4631);
            if (p_pMsgArr != null)
            {
                // Clearing in place keeps the same ObservableCollection instance for anyone
                // observing it.
                if (this.maIrCpnSchedule == null) this.maIrCpnSchedule = new System.Collections.ObjectModel.ObservableCollection<M_IrCpnSchedule>();
                this.maIrCpnSchedule.Clear();
                foreach (CMsg elemMsg in p_pMsgArr)
                {
                    M_IrCpnSchedule pItem = new M_IrCpnSchedule();
                    pItem.Load(elemMsg);
                    this.maIrCpnSchedule.Add(pItem);
                }
            }

            // Always rebuilt, so after Load this field is never null and ToMsg always writes tag
            // 4686.
            this.mIrSingleAccrFixedCpn = new M_IrSingleAccrFixedCpn(); this.mIrSingleAccrFixedCpn.Load(p_pMsg.GetMsgVal(4686));
            // The shared local is reassigned here, so a missing 4687 array is seen as null even
            // when the schedule array above was present.
            p_pMsgArr = p_pMsg.GetMsgArr(4687);
            if (p_pMsgArr != null)
            {
                if (this.maIrSingleAccrFixedMon == null) this.maIrSingleAccrFixedMon = new System.Collections.ObjectModel.ObservableCollection<M_IrSingleAccrFixedMon>();
                this.maIrSingleAccrFixedMon.Clear();
                foreach (CMsg elemMsg in p_pMsgArr)
                {
                    M_IrSingleAccrFixedMon pItem = new M_IrSingleAccrFixedMon();
                    pItem.Load(elemMsg);
                    this.maIrSingleAccrFixedMon.Add(pItem);
                }
            }
            this.sPayTmPtC = p_pMsg.GetStrVal(4709);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            pMsg.SetValue(200, this.sDayCntConv);
            pMsg.SetValue(239, this.dFixedRate);
            pMsg.SetValue(772, this.sPayRcvSect);
            pMsg.SetValue(4607, this.iFixedPeriodNo);
            // Elements are written one call each, in list order, under tag 4631.
            if (this.maIrCpnSchedule != null)
            {
                foreach (M_IrCpnSchedule elemItem in this.maIrCpnSchedule)
                {
                    pMsg.SetValue(4631, elemItem.ToMsg());
                }
            }
            if (this.mIrSingleAccrFixedCpn != null) { pMsg.SetValue(4686, this.mIrSingleAccrFixedCpn.ToMsg()); }
            // The monitor list's elements are written under tag 4687 after the 4686 child.
            if (this.maIrSingleAccrFixedMon != null)
            {
                foreach (M_IrSingleAccrFixedMon elemItem in this.maIrSingleAccrFixedMon)
                {
                    pMsg.SetValue(4687, elemItem.ToMsg());
                }
            }
            pMsg.SetValue(4709, this.sPayTmPtC);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            DumpTag(sb, "sDayCntConv", sDayCntConv);
            DumpTag(sb, "dFixedRate", dFixedRate);
            DumpTag(sb, "sPayRcvSect", sPayRcvSect);
            DumpTag(sb, "iFixedPeriodNo", iFixedPeriodNo);
            // Each row is prefixed with its zero-based index, and nothing is printed when the list
            // is null.
            if (this.maIrCpnSchedule != null)
            {
                sb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < this.maIrCpnSchedule.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + this.maIrCpnSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mIrSingleAccrFixedCpn", this.mIrSingleAccrFixedCpn);
            if (this.maIrSingleAccrFixedMon != null)
            {
                sb.Append("maIrSingleAccrFixedMon:[\n");
                for (int i = 0; i < this.maIrSingleAccrFixedMon.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + this.maIrSingleAccrFixedMon[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "sPayTmPtC", sPayTmPtC);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3649 holds eleven nullable scalars and no children. Load, ToMsg and ToString are
    /// three parallel lists of the same fields, and any field added to one must be added to all
    /// three with the same tag.
    /// </summary>
    public class M_IrDualCondFloaterMon : CMsgBase
    {
        public M_IrDualCondFloaterMon()
        {
            m_iMsgNum = 3649;
            m_sMsgName = "M_IrDualCondFloaterMon";
        }

        public System.Nullable<int> iPeriodNo = null;
        public System.Nullable<double> dCouponRate = null;
        public System.Nullable<bool> bCmpstRIdxFixingYN = null;
        public System.Nullable<bool> bCondCmpstRIdxFixingYN = null;
        public System.Nullable<bool> bCondCmpstRIdxFixingYN2 = null;
        public System.Nullable<bool> bCouponFixingYN = null;
        public System.Nullable<double> dFixedCmpstRIdx = null;
        public System.Nullable<double> dFixedCondCmpstRIdx = null;
        public System.Nullable<double> dFixedCondCmpstRIdx2 = null;
        public System.Nullable<bool> bCmpstRIdxFixingYN2 = null;
        public System.Nullable<double> dFixedCmpstRIdx2 = null;

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // The second index fixing pair (4737, 4738) is read after the other fields. A field's
            // position in this list does not tie it to a tag, only the number passed does.
            this.iPeriodNo = p_pMsg.GetIntVal(383);
            this.dCouponRate = p_pMsg.GetDblVal(4344);
            this.bCmpstRIdxFixingYN = p_pMsg.GetBoolVal(4582);
            this.bCondCmpstRIdxFixingYN = p_pMsg.GetBoolVal(4591);
            this.bCondCmpstRIdxFixingYN2 = p_pMsg.GetBoolVal(4592);
            this.bCouponFixingYN = p_pMsg.GetBoolVal(4593);
            this.dFixedCmpstRIdx = p_pMsg.GetDblVal(4604);
            this.dFixedCondCmpstRIdx = p_pMsg.GetDblVal(4605);
            this.dFixedCondCmpstRIdx2 = p_pMsg.GetDblVal(4606);
            this.bCmpstRIdxFixingYN2 = p_pMsg.GetBoolVal(4737);
            this.dFixedCmpstRIdx2 = p_pMsg.GetDblVal(4738);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // Every value goes to SetValue without a null check, so each of the eleven tags is
            // passed on every call even when its field is null.
            pMsg.SetValue(383, this.iPeriodNo);
            pMsg.SetValue(4344, this.dCouponRate);
            pMsg.SetValue(4582, this.bCmpstRIdxFixingYN);
            pMsg.SetValue(4591, this.bCondCmpstRIdxFixingYN);
            pMsg.SetValue(4592, this.bCondCmpstRIdxFixingYN2);
            pMsg.SetValue(4593, this.bCouponFixingYN);
            pMsg.SetValue(4604, this.dFixedCmpstRIdx);
            pMsg.SetValue(4605, this.dFixedCondCmpstRIdx);
            pMsg.SetValue(4606, this.dFixedCondCmpstRIdx2);
            pMsg.SetValue(4737, this.bCmpstRIdxFixingYN2);
            pMsg.SetValue(4738, this.dFixedCmpstRIdx2);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            // Labels are the field names as written, so renaming a field without editing its label
            // leaves the dump showing the old name.
            DumpTag(sb, "iPeriodNo", iPeriodNo);
            DumpTag(sb, "dCouponRate", dCouponRate);
            DumpTag(sb, "bCmpstRIdxFixingYN", bCmpstRIdxFixingYN);
            DumpTag(sb, "bCondCmpstRIdxFixingYN", bCondCmpstRIdxFixingYN);
            DumpTag(sb, "bCondCmpstRIdxFixingYN2", bCondCmpstRIdxFixingYN2);
            DumpTag(sb, "bCouponFixingYN", bCouponFixingYN);
            DumpTag(sb, "dFixedCmpstRIdx", dFixedCmpstRIdx);
            DumpTag(sb, "dFixedCondCmpstRIdx", dFixedCondCmpstRIdx);
            DumpTag(sb, "dFixedCondCmpstRIdx2", dFixedCondCmpstRIdx2);
            DumpTag(sb, "bCmpstRIdxFixingYN2", bCmpstRIdxFixingYN2);
            DumpTag(sb, "dFixedCmpstRIdx2", dFixedCmpstRIdx2);

            DumpEnd(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3644 holds six nullable scalars. Five of them use the same tags as the matching
    /// fields of M_IrDualCondFloaterMon (383, 4344, 4582, 4593, 4604), and only dHighestValue has a
    /// tag of its own, 4615.
    /// </summary>
    public class M_IrHighestMon : CMsgBase
    {
        public M_IrHighestMon()
        {
            m_iMsgNum = 3644;
            m_sMsgName = "M_IrHighestMon";
        }

        public System.Nullable<int> iPeriodNo = null;
        public System.Nullable<double> dCouponRate = null;
        public System.Nullable<bool> bCmpstRIdxFixingYN = null;
        public System.Nullable<bool> bCouponFixingYN = null;
        public System.Nullable<double> dFixedCmpstRIdx = null;
        public System.Nullable<double> dHighestValue = null;

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(this.m_iMsgNum, p_pMsg.GetSelfNum());

            // Every field is overwritten on each Load, so nothing from an earlier message survives
            // here, unlike the list fields of the accrual classes.
            this.iPeriodNo = p_pMsg.GetIntVal(383);
            this.dCouponRate = p_pMsg.GetDblVal(4344);
            this.bCmpstRIdxFixingYN = p_pMsg.GetBoolVal(4582);
            this.bCouponFixingYN = p_pMsg.GetBoolVal(4593);
            this.dFixedCmpstRIdx = p_pMsg.GetDblVal(4604);
            this.dHighestValue = p_pMsg.GetDblVal(4615);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(this.m_iMsgNum);

            // As in the other scalar-only classes, nulls are passed through to CMsg rather than
            // skipped.
            pMsg.SetValue(383, this.iPeriodNo);
            pMsg.SetValue(4344, this.dCouponRate);
            pMsg.SetValue(4582, this.bCmpstRIdxFixingYN);
            pMsg.SetValue(4593, this.bCouponFixingYN);
            pMsg.SetValue(4604, this.dFixedCmpstRIdx);
            pMsg.SetValue(4615, this.dHighestValue);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = CMsgBase.DumpBegin(this.m_iMsgNum, this.m_sMsgName);

            // The dump order matches the order of the fields' declarations.
            DumpTag(sb, "iPeriodNo", iPeriodNo);
            DumpTag(sb, "dCouponRate", dCouponRate);
            DumpTag(sb, "bCmpstRIdxFixingYN", bCmpstRIdxFixingYN);
            DumpTag(sb, "bCouponFixingYN", bCouponFixingYN);
            DumpTag(sb, "dFixedCmpstRIdx", dFixedCmpstRIdx);
            DumpTag(sb, "dHighestValue", dHighestValue);

            DumpEnd(sb);

            return sb.ToString();
        }
    }
}
#endregion
