/*
 * Converts between typed message objects and generic CMsg field maps by numeric field id. Each
 * class sets its own message number and name in its constructor. Load fills fields from a CMsg and
 * recurses into nested classes, ToMsg builds a fresh CMsg under the same ids, and ToString writes
 * a text dump through the CMsgBase Dump helpers. Repeated fields map to ObservableCollection
 * lists, which Load clears and refills. Within a class, Load and ToMsg must use the same number
 * for each member, because only the number ties a value to its slot.
 */
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    /// <summary>
    /// Message 3745 holds five nested sub-messages and no scalars; fields 4599, 4658 and 4675 use
    /// the same types and numbers as in M_IrNoteFlterFsHwMc, while 4617 and 4694 are specific to
    /// this class.
    /// </summary>
    public class M_IrNoteAvgFlterTsHwMc : CMsgBase
    {
        public M_IrNoteAvgFlterTsHwMc()
        {
            // ToMsg stamps this number on every CMsg it builds, and Load hands it to CheckMsgNum
            // together with the incoming message's own number, so changing it breaks the pairing
            // with existing senders and receivers.
            m_iMsgNum = 3745;
            // In this class the name is used only in the header that DumpBegin writes for
            // ToString.
            m_sMsgName = "M_IrNoteAvgFlterTsHwMc";
        }
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrAvg mIrAvg;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public M_IrTargetSwitching mIrTargetSwitching;
        /// <summary>
        /// A null message returns before anything changes, so an object loaded earlier keeps all
        /// its old values rather than being cleared.
        /// </summary>
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            // This check runs ahead of every field assignment, so if CheckMsgNum stops the load,
            // no field has been replaced yet.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each nested object is created fresh before its Load call, whatever GetMsgVal
            // returns, so after a Load that gets past the checks all five fields are non-null and
            // ToMsg will write all five back.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrAvg = new M_IrAvg();
            mIrAvg.Load(p_pMsg.GetMsgVal(4617));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));

            mIrTargetSwitching = new M_IrTargetSwitching();
            mIrTargetSwitching.Load(p_pMsg.GetMsgVal(4694));
        }

        /// <summary>
        /// Builds a new CMsg numbered m_iMsgNum. A nested object that is null, for example on an
        /// instance never loaded, produces no entry for its field number.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrAvg != null)
                pMsg.SetValue(4617, mIrAvg.ToMsg());
            if (mIrHwMcParam != null)
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrTargetSwitching != null)
                pMsg.SetValue(4694, mIrTargetSwitching.ToMsg());

            return pMsg;
        }

        /// <summary>
        /// The labels passed to DumpTag are literal copies of the field names, so a rename must
        /// update the label too or the dump keeps showing the old name.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrAvg", mIrAvg);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(sb, "mIrTargetSwitching", mIrTargetSwitching);

            DumpEnd(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3731 holds five nested sub-messages; three of them (4599, 4658, 4675) match
    /// M_IrNoteAvgFlterTsHwMc in type and number, and the blocks at 4648 and 4649 are specific to
    /// this class.
    /// </summary>
    public class M_IrNoteFlterFsHwMc : CMsgBase
    {
        public M_IrNoteFlterFsHwMc()
        {
            m_iMsgNum = 3731;
            m_sMsgName = "M_IrNoteFlterFsHwMc";
        }
        public M_IrEffSensMcParam mIrEffSensMcParam;
        public M_IrFlipSwitching mIrFlipSwitching;
        public M_IrFloater mIrFloater;
        public M_IrHwMcParam mIrHwMcParam;
        public M_IrNotionalInfo mIrNotionalInfo;
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Every nested object is replaced by a new instance instead of being reloaded in
            // place, so references held elsewhere to the previous sub-objects stop tracking this
            // message after a Load.
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));

            mIrFlipSwitching = new M_IrFlipSwitching();
            mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));

            mIrFloater = new M_IrFloater();
            mIrFloater.Load(p_pMsg.GetMsgVal(4649));

            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));

            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }

        /// <summary>
        /// Writes the five sub-messages in ascending field-number order, the same order Load reads
        /// them in, and skips any that are null.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
                pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrFlipSwitching != null)
                pMsg.SetValue(4648, mIrFlipSwitching.ToMsg());
            if (mIrFloater != null)
                pMsg.SetValue(4649, mIrFloater.ToMsg());
            if (mIrHwMcParam != null)
                pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(sb, "mIrFlipSwitching", mIrFlipSwitching);
            DumpTag(sb, "mIrFloater", mIrFloater);
            DumpTag(sb, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(sb, "mIrNotionalInfo", mIrNotionalInfo);

            DumpEnd(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3714 mixes nullable scalars with two nested M_Tiv values; the scalars stay null
    /// until Load assigns them.
    /// </summary>
    public class M_VegaOut : CMsgBase
    {
        public M_VegaOut()
        {
            m_iMsgNum = 3714;
            m_sMsgName = "M_VegaOut";
        }
        /// <summary>
        /// Both M_Tiv fields share one type and differ only by field number (695 and 696), so
        /// swapping the numbers in Load or ToMsg would silently swap the two values without any
        /// error.
        /// </summary>
        public M_Tiv mTivMatur;
        public M_Tiv mTivMaturOpt;
        /// <summary>
        /// The nullable initializers keep "not set" distinct from zero or empty until Load
        /// overwrites them with whatever the getters return.
        /// </summary>
        public int? iVolCrvId = null;
        public double? dVega = null;
        public string sIrVolType = null;
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Scalars are copied straight from the getters with no defaulting, and they are
            // interleaved with the nested loads in ascending field-number order: 598, 614, 695,
            // 696, 4720.
            iVolCrvId = p_pMsg.GetIntVal(598);
            dVega = p_pMsg.GetDblVal(614);
            mTivMatur = new M_Tiv();
            mTivMatur.Load(p_pMsg.GetMsgVal(695));

            mTivMaturOpt = new M_Tiv();
            mTivMaturOpt.Load(p_pMsg.GetMsgVal(696));

            sIrVolType = p_pMsg.GetStrVal(4720);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Scalars reach SetValue unconditionally, including null values, whereas the nested
            // objects below are guarded; how a null scalar is encoded is left to SetValue.
            pMsg.SetValue(598, iVolCrvId);
            pMsg.SetValue(614, dVega);
            if (mTivMatur != null)
                pMsg.SetValue(695, mTivMatur.ToMsg());

            if (mTivMaturOpt != null)
                pMsg.SetValue(696, mTivMaturOpt.ToMsg());

            pMsg.SetValue(4720, sIrVolType);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "iVolCrvId", iVolCrvId);
            DumpTag(sb, "dVega", dVega);
            DumpTag(sb, "mTivMatur", mTivMatur);
            DumpTag(sb, "mTivMaturOpt", mTivMaturOpt);
            DumpTag(sb, "sIrVolType", sIrVolType);

            DumpEnd(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3702 combines one nested sub-message at 4669 with two repeated lists at 4671 and
    /// 4673, and both list fields start out as null rather than empty.
    /// </summary>
    public class M_IrNoteOut : CMsgBase
    {
        public M_IrNoteOut()
        {
            m_iMsgNum = 3702;
            m_sMsgName = "M_IrNoteOut";
        }
        public M_IrNoteDiffSens mIrNoteDiffSens;
        /// <summary>
        /// Null and empty give the same ToMsg output, since neither writes any 4671 entry, but
        /// ToString prints a header and brackets only for the empty list.
        /// </summary>
        public ObservableCollection<M_IrNoteEffSens> maIrNoteEffSens = null;
        public ObservableCollection<M_IrNotePrice> maIrNotePrice = null;
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // A single local serves both arrays and is reassigned right before each use, so a null
            // from the first GetMsgArr cannot affect the second.
            ObservableCollection<CMsg> pCollMsg = null;

            mIrNoteDiffSens = new M_IrNoteDiffSens();
            mIrNoteDiffSens.Load(p_pMsg.GetMsgVal(4669));

            // When GetMsgArr returns null the current list is left as it is, so an object loaded
            // twice can keep rows from the earlier Load for this field.
            pCollMsg = p_pMsg.GetMsgArr(4671);
            if (pCollMsg != null)
            {
                // The list is created once and afterwards cleared and refilled in place, so
                // observers subscribed to CollectionChanged keep their subscription and receive a
                // Reset followed by one Add per row.
                if (maIrNoteEffSens == null)
                    maIrNoteEffSens = new ObservableCollection<M_IrNoteEffSens>();
                maIrNoteEffSens.Clear();

                // Rows keep array order: an array of three messages yields elements 0, 1 and 2 in
                // that order, each built by its own M_IrNoteEffSens.Load.
                foreach (CMsg pMsg in pCollMsg)
                {
                    M_IrNoteEffSens ele = new M_IrNoteEffSens();
                    ele.Load(pMsg);
                    maIrNoteEffSens.Add(ele);
                }

            }

            // Prices follow the same pattern on field 4673; a null array here leaves maIrNotePrice
            // unchanged, independently of what happened to the first list.
            pCollMsg = p_pMsg.GetMsgArr(4673);
            if (pCollMsg != null)
            {
                if (maIrNotePrice == null)
                    maIrNotePrice = new ObservableCollection<M_IrNotePrice>();
                maIrNotePrice.Clear();

                foreach (CMsg pMsg in pCollMsg)
                {
                    M_IrNotePrice ele = new M_IrNotePrice();
                    ele.Load(pMsg);
                    maIrNotePrice.Add(ele);
                }

            }
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (mIrNoteDiffSens != null)
                pMsg.SetValue(4669, mIrNoteDiffSens.ToMsg());

            // Each element is written by its own SetValue call under the same number 4671, in list
            // order, so element order is the only positional information these entries carry.
            if (maIrNoteEffSens != null)
            {
                foreach (M_IrNoteEffSens ele in maIrNoteEffSens)
                    pMsg.SetValue(4671, ele.ToMsg());
            }

            if (maIrNotePrice != null)
            {
                foreach (M_IrNotePrice ele in maIrNotePrice)
                    pMsg.SetValue(4673, ele.ToMsg());
            }

            return pMsg;
        }

        /// <summary>
        /// Lists are dumped inline rather than through DumpTag. With two rows the output is the
        /// header "maIrNoteEffSens:[", then "row[0] " plus the first element's dump, then "row[1] "
        /// plus the second's, then "]". No newline is added between rows here, so row separation
        /// depends on each element's own ToString.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mIrNoteDiffSens", mIrNoteDiffSens);
            // A null list is left out of the dump entirely, while an empty list still prints its
            // header and closing bracket.
            if (maIrNoteEffSens != null)
            {
                sb.Append("maIrNoteEffSens:[\n");
                for (int i = 0; i < maIrNoteEffSens.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maIrNoteEffSens[i].ToString());
                sb.Append("]\n");
            }
            if (maIrNotePrice != null)
            {
                sb.Append("maIrNotePrice:[\n");
                for (int i = 0; i < maIrNotePrice.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maIrNotePrice[i].ToString());
                sb.Append("]\n");
            }

            DumpEnd(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3668 holds four scalars, an M_IrCpnSchedule list at 4631, one nested
    /// M_IrMultiAccrFixedCpn at 4666, an M_IrMultiAccrFixedMon list at 4667 and a trailing string
    /// at 4709.
    /// </summary>
    public class M_IrMultiAccrFixed : CMsgBase
    {
        public M_IrMultiAccrFixed()
        {
            m_iMsgNum = 3668;
            m_sMsgName = "M_IrMultiAccrFixed";
        }
        /// <summary>
        /// Field 200 carries sDayCntConv here as well as in M_IrVanillaCpn, both as a string.
        /// </summary>
        public string sDayCntConv = null;
        public double? dFixedRate = null;
        public string sPayRcvSect = null;
        public int? iFixedPeriodNo = null;
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule = null;
        public M_IrMultiAccrFixedCpn mIrMultiAccrFixedCpn;
        public ObservableCollection<M_IrMultiAccrFixedMon> maIrMultiAccrFixedMon = null;
        public string sPayTmPtC = null;
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> pCollMsg = null;

            // The scalars are read first, then the lists and nested block, and finally sPayTmPtC,
            // in ascending field-number order that ToMsg and ToString repeat.
            sDayCntConv = p_pMsg.GetStrVal(200);
            dFixedRate = p_pMsg.GetDblVal(239);
            sPayRcvSect = p_pMsg.GetStrVal(772);
            iFixedPeriodNo = p_pMsg.GetIntVal(4607);

            // Only a non-null array replaces the schedule rows; otherwise any earlier rows stay.
            pCollMsg = p_pMsg.GetMsgArr(4631);
            if (pCollMsg != null)
            {
                if (maIrCpnSchedule == null)
                    maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                maIrCpnSchedule.Clear();

                foreach (CMsg pMsg in pCollMsg)
                {
                    M_IrCpnSchedule ele = new M_IrCpnSchedule();
                    ele.Load(pMsg);
                    maIrCpnSchedule.Add(ele);
                }

            }

            // Unlike the two lists around it, this nested block gets a new instance on every Load
            // that passes the checks, so it is never left over from an earlier message.
            mIrMultiAccrFixedCpn = new M_IrMultiAccrFixedCpn();
            mIrMultiAccrFixedCpn.Load(p_pMsg.GetMsgVal(4666));

            pCollMsg = p_pMsg.GetMsgArr(4667);
            if (pCollMsg != null)
            {
                if (maIrMultiAccrFixedMon == null)
                    maIrMultiAccrFixedMon = new ObservableCollection<M_IrMultiAccrFixedMon>();
                maIrMultiAccrFixedMon.Clear();

                foreach (CMsg pMsg in pCollMsg)
                {
                    M_IrMultiAccrFixedMon ele = new M_IrMultiAccrFixedMon();
                    ele.Load(pMsg);
                    maIrMultiAccrFixedMon.Add(ele);
                }

            }

            sPayTmPtC = p_pMsg.GetStrVal(4709);
        }

        /// <summary>
        /// Scalars are written unguarded, each list as repeated entries in list order, and the
        /// nested block only when non-null; sPayTmPtC at 4709 is written last.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(200, sDayCntConv);
            pMsg.SetValue(239, dFixedRate);
            pMsg.SetValue(772, sPayRcvSect);
            pMsg.SetValue(4607, iFixedPeriodNo);

            if (maIrCpnSchedule != null)
            {
                foreach (M_IrCpnSchedule ele in maIrCpnSchedule)
                    pMsg.SetValue(4631, ele.ToMsg());
            }
            if (mIrMultiAccrFixedCpn != null)
                pMsg.SetValue(4666, mIrMultiAccrFixedCpn.ToMsg());

            if (maIrMultiAccrFixedMon != null)
            {
                foreach (M_IrMultiAccrFixedMon ele in maIrMultiAccrFixedMon)
                    pMsg.SetValue(4667, ele.ToMsg());
            }

            pMsg.SetValue(4709, sPayTmPtC);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "sDayCntConv", sDayCntConv);
            DumpTag(sb, "dFixedRate", dFixedRate);
            DumpTag(sb, "sPayRcvSect", sPayRcvSect);
            DumpTag(sb, "iFixedPeriodNo", iFixedPeriodNo);
            // Each list prints only when non-null, using the same header, "row[i] " prefix and
            // closing bracket as the other list dumps in these classes.
            if (maIrCpnSchedule != null)
            {
                sb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < maIrCpnSchedule.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mIrMultiAccrFixedCpn", mIrMultiAccrFixedCpn);
            if (maIrMultiAccrFixedMon != null)
            {
                sb.Append("maIrMultiAccrFixedMon:[\n");
                for (int i = 0; i < maIrMultiAccrFixedMon.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maIrMultiAccrFixedMon[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "sPayTmPtC", sPayTmPtC);

            DumpEnd(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3642 is flat: five nullable scalars and no nested messages or lists, so Load, ToMsg
    /// and ToString map field numbers to members one-to-one.
    /// </summary>
    public class M_IrFloaterMon : CMsgBase
    {
        public M_IrFloaterMon()
        {
            m_iMsgNum = 3642;
            m_sMsgName = "M_IrFloaterMon";
        }
        public int? iPeriodNo = null;
        public double? dCouponRate = null;
        /// <summary>
        /// Each bool? has three states: true, false and null for "not set". Load stores
        /// GetBoolVal's result as it is returned.
        /// </summary>
        public bool? bCmpstRIdxFixingYN = null;
        public bool? bCouponFixingYN = null;
        public double? dFixedCmpstRIdx = null;
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Values are read in ascending field-number order: 383, 4344, 4582, 4593, 4604. ToMsg
            // and ToString keep this order.
            iPeriodNo = p_pMsg.GetIntVal(383);
            dCouponRate = p_pMsg.GetDblVal(4344);
            bCmpstRIdxFixingYN = p_pMsg.GetBoolVal(4582);
            bCouponFixingYN = p_pMsg.GetBoolVal(4593);
            dFixedCmpstRIdx = p_pMsg.GetDblVal(4604);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(383, iPeriodNo);
            pMsg.SetValue(4344, dCouponRate);
            pMsg.SetValue(4582, bCmpstRIdxFixingYN);
            pMsg.SetValue(4593, bCouponFixingYN);
            pMsg.SetValue(4604, dFixedCmpstRIdx);

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "iPeriodNo", iPeriodNo);
            DumpTag(sb, "dCouponRate", dCouponRate);
            DumpTag(sb, "bCmpstRIdxFixingYN", bCmpstRIdxFixingYN);
            DumpTag(sb, "bCouponFixingYN", bCouponFixingYN);
            DumpTag(sb, "dFixedCmpstRIdx", dFixedCmpstRIdx);

            DumpEnd(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3622 holds a day-count string at 200, a margin at 337 and one nested
    /// M_ZalravikRateIndexB at 4603.
    /// </summary>
    public class M_IrVanillaCpn : CMsgBase
    {
        public M_IrVanillaCpn()
        {
            m_iMsgNum = 3622;
            m_sMsgName = "M_IrVanillaCpn";
        }
        public string sDayCntConv = null;
        public double? dMargin = null;
        public M_ZalravikRateIndexB mZalravikRateIndexB;
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            sDayCntConv = p_pMsg.GetStrVal(200);
            dMargin = p_pMsg.GetDblVal(337);
            // The nested index is created before its Load whatever GetMsgVal returns, so after any
            // Load that passes the checks, ToMsg writes field 4603.
            mZalravikRateIndexB = new M_ZalravikRateIndexB();
            mZalravikRateIndexB.Load(p_pMsg.GetMsgVal(4603));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(200, sDayCntConv);
            pMsg.SetValue(337, dMargin);
            if (mZalravikRateIndexB != null)
                pMsg.SetValue(4603, mZalravikRateIndexB.ToMsg());

            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "sDayCntConv", sDayCntConv);
            DumpTag(sb, "dMargin", dMargin);
            DumpTag(sb, "mZalravikRateIndexB", mZalravikRateIndexB);

            DumpEnd(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3616 holds cap and floor values, their YN flags, a type string and a repeated
    /// M_ZalravikRateIndexB list.
    /// </summary>
    public class M_CmpstRIdxE : CMsgBase
    {
        public M_CmpstRIdxE()
        {
            m_iMsgNum = 3616;
            m_sMsgName = "M_CmpstRIdxE";
        }
        /// <summary>
        /// dCapRate (166) and bCapRateYN (4575) are stored and written independently; nothing in
        /// this class keeps the flag consistent with the rate, and the same holds for the floor
        /// pair.
        /// </summary>
        public double? dCapRate = null;
        public double? dFloorRate = null;
        public bool? bCapRateYN = null;
        public string sCmpstRIdxTypeE = null;
        /// <summary>
        /// The same field number, 4603, carries a single M_ZalravikRateIndexB in M_IrVanillaCpn but a
        /// repeated list here. The number's meaning depends on the enclosing message.
        /// </summary>
        public ObservableCollection<M_ZalravikRateIndexB> maZalravikRateIndexB = null;
        public bool? bFloorRateYN = null;
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> pCollMsg = null;

            dCapRate = p_pMsg.GetDblVal(166);
            dFloorRate = p_pMsg.GetDblVal(248);
            bCapRateYN = p_pMsg.GetBoolVal(4575);
            sCmpstRIdxTypeE = p_pMsg.GetStrVal(4587);

            // Follows the clear-and-refill rule of the other lists: a null array from GetMsgArr
            // keeps the existing rows.
            pCollMsg = p_pMsg.GetMsgArr(4603);
            if (pCollMsg != null)
            {
                if (maZalravikRateIndexB == null)
                    maZalravikRateIndexB = new ObservableCollection<M_ZalravikRateIndexB>();
                maZalravikRateIndexB.Clear();

                foreach (CMsg pMsg in pCollMsg)
                {
                    M_ZalravikRateIndexB ele = new M_ZalravikRateIndexB();
                    ele.Load(pMsg);
                    maZalravikRateIndexB.Add(ele);
                }

            }

            // bFloorRateYN is read after the list because 4608 is the highest field number here,
            // not because of its pairing with dFloorRate.
            bFloorRateYN = p_pMsg.GetBoolVal(4608);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            pMsg.SetValue(166, dCapRate);
            pMsg.SetValue(248, dFloorRate);
            pMsg.SetValue(4575, bCapRateYN);
            pMsg.SetValue(4587, sCmpstRIdxTypeE);

            // One SetValue per row under 4603, in list order, with no entry when the list is null
            // or empty.
            if (maZalravikRateIndexB != null)
            {
                foreach (M_ZalravikRateIndexB ele in maZalravikRateIndexB)
                    pMsg.SetValue(4603, ele.ToMsg());
            }

            pMsg.SetValue(4608, bFloorRateYN);

            return pMsg;
        }

        /// <summary>
        /// The dump follows Load order, so bFloorRateYN appears after the list rows and apart from
        /// dFloorRate.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "dCapRate", dCapRate);
            DumpTag(sb, "dFloorRate", dFloorRate);
            DumpTag(sb, "bCapRateYN", bCapRateYN);
            DumpTag(sb, "sCmpstRIdxTypeE", sCmpstRIdxTypeE);
            if (maZalravikRateIndexB != null)
            {
                sb.Append("maZalravikRateIndexB:[\n");
                for (int i = 0; i < maZalravikRateIndexB.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maZalravikRateIndexB[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "bFloorRateYN", bFloorRateYN);

            DumpEnd(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Message 3609 is the largest here: ten single nested blocks and three repeated lists.
    /// M_RateCrvB appears twice, as the list at 4536 and as the single curve at 4537.
    /// </summary>
    public class M_FxFwdAccrTgt : CMsgBase
    {
        public M_FxFwdAccrTgt()
        {
            m_iMsgNum = 3609;
            m_sMsgName = "M_FxFwdAccrTgt";
        }
        public M_TgtRedmption mTgtRedmption;
        public M_OptAccr mOptAccr;
        public M_MonAccr mMonAccr;
        public M_McParam mMcParam;
        public M_SensitivityB mSensitivityB;
        /// <summary>
        /// maUnderSpecB (4533) and maUnderData (4534) are separate lists, and nothing here checks
        /// that they have equal length or that row i of one matches row i of the other.
        /// </summary>
        public ObservableCollection<M_UnderSpecB> maUnderSpecB = null;
        public ObservableCollection<M_UnderData> maUnderData = null;
        public M_InstInfo mInstInfo;
        /// <summary>
        /// maRisklessCrv and mDcntCrv share the type M_RateCrvB; only their field numbers and the
        /// single-versus-repeated reading keep them apart.
        /// </summary>
        public ObservableCollection<M_RateCrvB> maRisklessCrv = null;
        public M_RateCrvB mDcntCrv;
        public M_FxGear mFxGear;
        public M_SeriesSched mSeriesSched;
        public M_MonTgt mMonTgt;
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection<CMsg> pCollMsg = null;

            // Members are loaded in ascending field-number order, 964 first and 4571 last, and
            // ToMsg and ToString keep the same sequence.
            mTgtRedmption = new M_TgtRedmption();
            mTgtRedmption.Load(p_pMsg.GetMsgVal(964));

            mOptAccr = new M_OptAccr();
            mOptAccr.Load(p_pMsg.GetMsgVal(4501));

            mMonAccr = new M_MonAccr();
            mMonAccr.Load(p_pMsg.GetMsgVal(4510));

            mMcParam = new M_McParam();
            mMcParam.Load(p_pMsg.GetMsgVal(4529));

            mSensitivityB = new M_SensitivityB();
            mSensitivityB.Load(p_pMsg.GetMsgVal(4532));

            pCollMsg = p_pMsg.GetMsgArr(4533);
            if (pCollMsg != null)
            {
                // Row order is kept, so an index into maUnderSpecB stays consistent with the order
                // received.
                if (maUnderSpecB == null)
                    maUnderSpecB = new ObservableCollection<M_UnderSpecB>();
                maUnderSpecB.Clear();

                foreach (CMsg pMsg in pCollMsg)
                {
                    M_UnderSpecB ele = new M_UnderSpecB();
                    ele.Load(pMsg);
                    maUnderSpecB.Add(ele);
                }

            }

            // Underlying data rows use the same refill rule, so a null array at 4534 keeps
            // whatever rows maUnderData already held.
            pCollMsg = p_pMsg.GetMsgArr(4534);
            if (pCollMsg != null)
            {
                if (maUnderData == null)
                    maUnderData = new ObservableCollection<M_UnderData>();
                maUnderData.Clear();

                foreach (CMsg pMsg in pCollMsg)
                {
                    M_UnderData ele = new M_UnderData();
                    ele.Load(pMsg);
                    maUnderData.Add(ele);
                }

            }

            // mInstInfo sits between the lists but is a single block and is recreated on every
            // Load that passes the checks.
            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));

            pCollMsg = p_pMsg.GetMsgArr(4536);
            if (pCollMsg != null)
            {
                // Riskless curves are loaded the same way, one M_RateCrvB per array entry.
                if (maRisklessCrv == null)
                    maRisklessCrv = new ObservableCollection<M_RateCrvB>();
                maRisklessCrv.Clear();

                foreach (CMsg pMsg in pCollMsg)
                {
                    M_RateCrvB ele = new M_RateCrvB();
                    ele.Load(pMsg);
                    maRisklessCrv.Add(ele);
                }

            }

            // mDcntCrv is read with GetMsgVal and is always recreated, unlike maRisklessCrv above,
            // which keeps its earlier rows when GetMsgArr returns null.
            mDcntCrv = new M_RateCrvB();
            mDcntCrv.Load(p_pMsg.GetMsgVal(4537));

            mFxGear = new M_FxGear();
            mFxGear.Load(p_pMsg.GetMsgVal(4568));

            mSeriesSched = new M_SeriesSched();
            mSeriesSched.Load(p_pMsg.GetMsgVal(4570));

            mMonTgt = new M_MonTgt();
            mMonTgt.Load(p_pMsg.GetMsgVal(4571));
        }

        /// <summary>
        /// After a Load that passed its checks, all ten single blocks are non-null and are written;
        /// each list adds one entry per row under its own number.
        /// </summary>
        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            if (mTgtRedmption != null)
                pMsg.SetValue(964, mTgtRedmption.ToMsg());
            if (mOptAccr != null)
                pMsg.SetValue(4501, mOptAccr.ToMsg());
            if (mMonAccr != null)
                pMsg.SetValue(4510, mMonAccr.ToMsg());
            if (mMcParam != null)
                pMsg.SetValue(4529, mMcParam.ToMsg());
            if (mSensitivityB != null)
                pMsg.SetValue(4532, mSensitivityB.ToMsg());

            if (maUnderSpecB != null)
            {
                foreach (M_UnderSpecB ele in maUnderSpecB)
                    pMsg.SetValue(4533, ele.ToMsg());
            }

            if (maUnderData != null)
            {
                foreach (M_UnderData ele in maUnderData)
                    pMsg.SetValue(4534, ele.ToMsg());
            }
            if (mInstInfo != null)
                pMsg.SetValue(4535, mInstInfo.ToMsg());

            if (maRisklessCrv != null)
            {
                foreach (M_RateCrvB ele in maRisklessCrv)
                    pMsg.SetValue(4536, ele.ToMsg());
            }
            if (mDcntCrv != null)
                pMsg.SetValue(4537, mDcntCrv.ToMsg());
            if (mFxGear != null)
                pMsg.SetValue(4568, mFxGear.ToMsg());
            if (mSeriesSched != null)
                pMsg.SetValue(4570, mSeriesSched.ToMsg());
            if (mMonTgt != null)
                pMsg.SetValue(4571, mMonTgt.ToMsg());

            return pMsg;
        }

        /// <summary>
        /// Single blocks go through DumpTag, and lists use the inline "row[i]" format. Both are
        /// interleaved in Load's order, so the dump reads in field-number order.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(sb, "mTgtRedmption", mTgtRedmption);
            DumpTag(sb, "mOptAccr", mOptAccr);
            DumpTag(sb, "mMonAccr", mMonAccr);
            DumpTag(sb, "mMcParam", mMcParam);
            DumpTag(sb, "mSensitivityB", mSensitivityB);
            if (maUnderSpecB != null)
            {
                sb.Append("maUnderSpecB:[\n");
                for (int i = 0; i < maUnderSpecB.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maUnderSpecB[i].ToString());
                sb.Append("]\n");
            }
            if (maUnderData != null)
            {
                sb.Append("maUnderData:[\n");
                for (int i = 0; i < maUnderData.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maUnderData[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mInstInfo", mInstInfo);
            if (maRisklessCrv != null)
            {
                sb.Append("maRisklessCrv:[\n");
                for (int i = 0; i < maRisklessCrv.Count; i++)
                    sb.Append(string.Format("row[{0}] ", i) + maRisklessCrv[i].ToString());
                sb.Append("]\n");
            }
            DumpTag(sb, "mDcntCrv", mDcntCrv);
            DumpTag(sb, "mFxGear", mFxGear);
            DumpTag(sb, "mSeriesSched", mSeriesSched);
            DumpTag(sb, "mMonTgt", mMonTgt);

            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
