/*
 * Defines typed message records that convert to and from CMsg, a container addressed by integer
 * keys. Each class sets its own message number and name in its constructor. Load, ToMsg and
 * ToString in the base class CMsgBase rely on those inherited fields. Load checks the incoming
 * message number, copies scalars and rebuilds nested records and rows. ToMsg writes the same keys
 * back into a new CMsg, and ToString produces a text dump with the base class Dump helpers.
 * Records nest inside one another, as with M_FiEmbOpt, M_FiCancelable and M_FiCancelSchedule, so
 * one Load or ToMsg call recurses through every level below it.
 */
using System.Text;
using System.Collections.ObjectModel;
using System.Collections.Specialized; // NameValueCollection 을 사용하기 위해 추가.

namespace talvelio
{
    /// <summary>
    /// Record for message number 4343: two pay strings, two repeating row groups and one nested
    /// coupon record. Load and ToMsg use the same keys, so an object that is loaded and then
    /// written back carries the same tags.
    /// </summary>
    public class M_IrCapFloorDigital : CMsgBase // {iv4343}
    {
        public string sPayTmPt;
        public string sPayRcvSect;
        /// <summary>
        /// Stays null until a Load finds key 4631. Later Loads reuse this same collection instance
        /// instead of assigning a new one.
        /// </summary>
        public ObservableCollection<M_IrCpnSchedule> maIrCpnSchedule;
        public ObservableCollection<M_IrCapFloorDigitalMon> maIrCapFloorDigitalMon;
        public M_IrCapFloorDigitalCpn mIrCapFloorDigitalCpn;
        public M_IrCapFloorDigital()
        {
            // Load checks incoming messages against m_iMsgNum, and ToMsg stamps it on every
            // message it builds.
            m_iMsgNum = 4343;
            m_sMsgName = "M_IrCapFloorDigital";
        }
        public override void Load(CMsg p_pMsg)
        {
            // A null message leaves every field as it was, including rows and nested records from
            // an earlier Load.
            if (p_pMsg == null) { return; }
            // This check runs before any field is touched, so whatever CheckMsgNum does on a
            // mismatch happens before anything is overwritten.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Scalars are overwritten with whatever GetStrVal returns for each key, with no null
            // check.
            sPayTmPt = p_pMsg.GetStrVal(378);
            sPayRcvSect = p_pMsg.GetStrVal(772);
            // GetMsgArr hands back the repeating group as CMsg items, or null, and the code below
            // treats null as absent.
            ObservableCollection<CMsg> arrOut_4631 = p_pMsg.GetMsgArr(4631);

            // When the group is absent the old rows stay in place. Only a present group, even an
            // empty one, replaces them; an empty array leaves the collection empty.
            if (arrOut_4631 != null)
            {
                if (maIrCpnSchedule == null)
                {
                    maIrCpnSchedule = new ObservableCollection<M_IrCpnSchedule>();
                }
                // The existing collection is cleared and refilled rather than replaced. Code that
                // holds the reference or listens to its ObservableCollection change events
                // therefore keeps seeing the current rows.
                maIrCpnSchedule.Clear();
                foreach (var msgLoad in arrOut_4631)
                {
                    // Each row gets its own new object, and rows keep the order of the incoming
                    // array.
                    M_IrCpnSchedule pIrCpnSchedule = new M_IrCpnSchedule();
                    pIrCpnSchedule.Load(msgLoad);
                    maIrCpnSchedule.Add(pIrCpnSchedule);
                }
            }
            arrOut_4631 = null;
            // The same local is reassigned to the group under key 4965 before it is read, so the
            // earlier 4631 array is not used again.
            arrOut_4631 = p_pMsg.GetMsgArr(4965);

            if (arrOut_4631 != null)
            {
                if (maIrCapFloorDigitalMon == null)
                {
                    maIrCapFloorDigitalMon = new ObservableCollection<M_IrCapFloorDigitalMon>();
                }
                // Same rule as above: the 4965 rows are replaced in place only when the array is
                // present.
                maIrCapFloorDigitalMon.Clear();
                foreach (var msgLoad in arrOut_4631)
                {
                    M_IrCapFloorDigitalMon pIrCapFloorDigitalMon = new M_IrCapFloorDigitalMon();
                    pIrCapFloorDigitalMon.Load(msgLoad);
                    maIrCapFloorDigitalMon.Add(pIrCapFloorDigitalMon);
                }
            }
            // Unlike the collections, the nested record is always replaced by a new instance, even
            // if key 4971 is missing from the message.
            mIrCapFloorDigitalCpn = new M_IrCapFloorDigitalCpn();
            mIrCapFloorDigitalCpn.Load(p_pMsg.GetMsgVal(4971));
        }

        public override CMsg ToMsg()
        {
            // A fresh message is built on every call, and nothing is cached between calls.
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Scalars are passed to SetValue even when they are null.
            pMsg.SetValue(378, sPayTmPt);
            pMsg.SetValue(772, sPayRcvSect);
            // Each row is converted and passed to SetValue under the same key, 4631, one call per
            // row in collection order. This is the group that GetMsgArr reads back in Load. A null
            // or empty collection adds nothing.
            if (maIrCpnSchedule != null)
            {
                foreach (var goOut_4631 in maIrCpnSchedule)
                {
                    pMsg.SetValue(4631, goOut_4631.ToMsg());
                }
            }
            if (maIrCapFloorDigitalMon != null)
            {
                foreach (var goOut_4965 in maIrCapFloorDigitalMon)
                {
                    pMsg.SetValue(4965, goOut_4965.ToMsg());
                }
            }
            // Null nested records are skipped, so a record that was never loaded or assigned
            // leaves key 4971 out of the message.
            if (mIrCapFloorDigitalCpn != null)
            {
                    pMsg.SetValue(4971, mIrCapFloorDigitalCpn.ToMsg());
            }
            return pMsg;
        }

        public override string ToString()
        {
            // DumpBegin receives the number and name and returns the builder that every later line
            // appends to. DumpEnd finishes it.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sPayTmPt", sPayTmPt);
            DumpTag(sb, "sPayRcvSect", sPayRcvSect);
            // A null collection is left out of the dump entirely. An empty one prints only its
            // name and the two bracket lines. With two rows the text is the opening line, then
            // "row[0] " plus the first row's dump, then "row[1] " plus the second, then "]\n".
            if (maIrCpnSchedule != null)
            {
                sb.Append("maIrCpnSchedule:[\n");
                for (int i = 0; i < maIrCpnSchedule.Count; i++)
                {
                    // No newline is added after each row here, so rows are separated only by
                    // whatever the row's own ToString ends with.
                    sb.Append(string.Format("row[{0}] ", i) + maIrCpnSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            if (maIrCapFloorDigitalMon != null)
            {
                sb.Append("maIrCapFloorDigitalMon:[\n");
                for (int i = 0; i < maIrCapFloorDigitalMon.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maIrCapFloorDigitalMon[i].ToString());
                }
                sb.Append("]\n");
            }
            // The nested record is handed to DumpTag as an object, whether or not it is null.
            DumpTag(sb, "mIrCapFloorDigitalCpn", mIrCapFloorDigitalCpn);
            DumpEnd(sb);
            return sb.ToString();
        }

    }

    /// <summary>
    /// Pairs a note record under key 4772 with a range record under key 4943. Key 4772 and the
    /// M_IrNoteVanilla type are shared with M_EqSwapStarPrdicAutoBarr.
    /// </summary>
    public class M_EqSwapStarPrdicRange : CMsgBase // {iv4321}
    {
        public M_IrNoteVanilla mIrNoteVanilla;
        public M_StarPrdicRange mStarPrdicRange;
        public M_EqSwapStarPrdicRange()
        {
            m_iMsgNum = 4321;
            m_sMsgName = "M_EqSwapStarPrdicRange";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // Both nested records are replaced on each Load, in key order. A missing key still
            // yields a new object, and its Load receives whatever GetMsgVal returns.
            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarPrdicRange = new M_StarPrdicRange();
            mStarPrdicRange.Load(p_pMsg.GetMsgVal(4943));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Nulls are skipped, so ToMsg does not dereference a record that was never loaded or
            // assigned.
            if (mIrNoteVanilla != null)
            {
                    pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
            }
            if (mStarPrdicRange != null)
            {
                    pMsg.SetValue(4943, mStarPrdicRange.ToMsg());
            }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            // Nested records are dumped in the same order as their keys in ToMsg.
            DumpTag(sb, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(sb, "mStarPrdicRange", mStarPrdicRange);
            DumpEnd(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Same layout as M_EqSwapStarPrdicRange, except that the second record is M_StarPrdicAutoBarr
    /// under key 4941 and the message number is 4319.
    /// </summary>
    public class M_EqSwapStarPrdicAutoBarr : CMsgBase // {iv4319}
    {
        public M_IrNoteVanilla mIrNoteVanilla;
        public M_StarPrdicAutoBarr mStarPrdicAutoBarr;
        public M_EqSwapStarPrdicAutoBarr()
        {
            m_iMsgNum = 4319;
            m_sMsgName = "M_EqSwapStarPrdicAutoBarr";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // The note record under 4772 is read exactly as in M_EqSwapStarPrdicRange, so changes
            // to that key affect both classes.
            mIrNoteVanilla = new M_IrNoteVanilla();
            mIrNoteVanilla.Load(p_pMsg.GetMsgVal(4772));
            mStarPrdicAutoBarr = new M_StarPrdicAutoBarr();
            mStarPrdicAutoBarr.Load(p_pMsg.GetMsgVal(4941));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mIrNoteVanilla != null)
            {
                    pMsg.SetValue(4772, mIrNoteVanilla.ToMsg());
            }
            if (mStarPrdicAutoBarr != null)
            {
                    // Key 4941 must match the key Load reads with GetMsgVal, or a written message
                    // would not load back into this field.
                    pMsg.SetValue(4941, mStarPrdicAutoBarr.ToMsg());
            }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mIrNoteVanilla", mIrNoteVanilla);
            DumpTag(sb, "mStarPrdicAutoBarr", mStarPrdicAutoBarr);
            DumpEnd(sb);
            return sb.ToString();
        }

    }

    /// <summary>
    /// Holds two repeating groups (keys 2369 and 4898) and five nested records. Load, ToMsg and
    /// ToString all walk the members in the same key order: 2369, 4897, 4898, 4899, 4901, 4903,
    /// 4908.
    /// </summary>
    public class M_HbNoteDualRngAccr : CMsgBase // {iv4268}
    {
        public ObservableCollection<M_ZalravikUnderCorr> maZalravikUnderCorr;
        public M_HbNotionalInfo mHbNotionalInfo;
        public ObservableCollection<M_HbAssetData> maHbAssetData;
        public M_HbQuanto mHbQuanto;
        public M_HbEffSensParam mHbEffSensParam;
        public M_HbHwMcParam mHbHwMcParam;
        public M_HbDualIdxRngAccr mHbDualIdxRngAccr;
        public M_HbNoteDualRngAccr()
        {
            m_iMsgNum = 4268;
            m_sMsgName = "M_HbNoteDualRngAccr";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // An absent 2369 array keeps the earlier correlation rows. A present one clears and
            // refills the existing collection.
            ObservableCollection<CMsg> arrOut_2369 = p_pMsg.GetMsgArr(2369);

            if (arrOut_2369 != null)
            {
                if (maZalravikUnderCorr == null)
                {
                    maZalravikUnderCorr = new ObservableCollection<M_ZalravikUnderCorr>();
                }
                maZalravikUnderCorr.Clear();
                foreach (var msgLoad in arrOut_2369)
                {
                    M_ZalravikUnderCorr pZalravikUnderCorr = new M_ZalravikUnderCorr();
                    pZalravikUnderCorr.Load(msgLoad);
                    maZalravikUnderCorr.Add(pZalravikUnderCorr);
                }
            }
            // Single sub-records are replaced on every Load.
            mHbNotionalInfo = new M_HbNotionalInfo();
            mHbNotionalInfo.Load(p_pMsg.GetMsgVal(4897));
            // The asset rows follow the same keep-or-refill rule as the correlation rows above.
            ObservableCollection<CMsg> arrOut_4898 = p_pMsg.GetMsgArr(4898);

            if (arrOut_4898 != null)
            {
                if (maHbAssetData == null)
                {
                    maHbAssetData = new ObservableCollection<M_HbAssetData>();
                }
                maHbAssetData.Clear();
                foreach (var msgLoad in arrOut_4898)
                {
                    M_HbAssetData pHbAssetData = new M_HbAssetData();
                    pHbAssetData.Load(msgLoad);
                    maHbAssetData.Add(pHbAssetData);
                }
            }
            // The remaining four nested records are each replaced by a new object, whether or not
            // their key is present.
            mHbQuanto = new M_HbQuanto();
            mHbQuanto.Load(p_pMsg.GetMsgVal(4899));
            mHbEffSensParam = new M_HbEffSensParam();
            mHbEffSensParam.Load(p_pMsg.GetMsgVal(4901));
            mHbHwMcParam = new M_HbHwMcParam();
            mHbHwMcParam.Load(p_pMsg.GetMsgVal(4903));
            mHbDualIdxRngAccr = new M_HbDualIdxRngAccr();
            mHbDualIdxRngAccr.Load(p_pMsg.GetMsgVal(4908));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            // Rows are written before the nested records that follow them in key order, which
            // matches the order Load reads them.
            if (maZalravikUnderCorr != null)
            {
                foreach (var goOut_2369 in maZalravikUnderCorr)
                {
                    pMsg.SetValue(2369, goOut_2369.ToMsg());
                }
            }
            if (mHbNotionalInfo != null)
            {
                    pMsg.SetValue(4897, mHbNotionalInfo.ToMsg());
            }
            if (maHbAssetData != null)
            {
                foreach (var goOut_4898 in maHbAssetData)
                {
                    pMsg.SetValue(4898, goOut_4898.ToMsg());
                }
            }
            if (mHbQuanto != null)
            {
                    pMsg.SetValue(4899, mHbQuanto.ToMsg());
            }
            if (mHbEffSensParam != null)
            {
                    pMsg.SetValue(4901, mHbEffSensParam.ToMsg());
            }
            if (mHbHwMcParam != null)
            {
                    pMsg.SetValue(4903, mHbHwMcParam.ToMsg());
            }
            if (mHbDualIdxRngAccr != null)
            {
                    pMsg.SetValue(4908, mHbDualIdxRngAccr.ToMsg());
            }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            // Both collections are dumped with the row[i] layout and omitted when null, while
            // nested records always go through DumpTag.
            if (maZalravikUnderCorr != null)
            {
                sb.Append("maZalravikUnderCorr:[\n");
                for (int i = 0; i < maZalravikUnderCorr.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maZalravikUnderCorr[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mHbNotionalInfo", mHbNotionalInfo);
            if (maHbAssetData != null)
            {
                sb.Append("maHbAssetData:[\n");
                for (int i = 0; i < maHbAssetData.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maHbAssetData[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mHbQuanto", mHbQuanto);
            DumpTag(sb, "mHbEffSensParam", mHbEffSensParam);
            DumpTag(sb, "mHbHwMcParam", mHbHwMcParam);
            DumpTag(sb, "mHbDualIdxRngAccr", mHbDualIdxRngAccr);
            DumpEnd(sb);
            return sb.ToString();
        }

    }

    /// <summary>
    /// Mixes five nested records with two repeating groups. mHbMtrSchedule is an M_IrCpnSchedule, a
    /// type that other records here keep under key 4631, but here it sits under key 4864.
    /// </summary>
    public class M_HbAccrAutoPlain : CMsgBase // {iv4259}
    {
        public M_InstInfo mInstInfo;
        public M_IrCpnSchedule mHbMtrSchedule;
        /// <summary>
        /// Each M_HbRdmSchedule row carries a date and its own nested M_IrCpnSchedule, so Load and
        /// ToMsg recurse two levels through this collection.
        /// </summary>
        public ObservableCollection<M_HbRdmSchedule> maHbRdmSchedule;
        public M_HbStarPlainPayoff mHbStarPlainPayoff;
        public M_HbStarRngIrAccrChancePayoff mHbStarRngIrAccrChancePayoff;
        public ObservableCollection<M_HbStarRngIrAccrChanceMon> maHbStarRngIrAccrChanceMon;
        public M_HbStarPlainMon mHbStarPlainMon;
        public M_HbAccrAutoPlain()
        {
            m_iMsgNum = 4259;
            m_sMsgName = "M_HbAccrAutoPlain";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            mInstInfo = new M_InstInfo();
            mInstInfo.Load(p_pMsg.GetMsgVal(4535));
            mHbMtrSchedule = new M_IrCpnSchedule();
            mHbMtrSchedule.Load(p_pMsg.GetMsgVal(4864));
            // A null redemption array keeps earlier rows. A present one replaces them in place,
            // preserving the array's order.
            ObservableCollection<CMsg> arrOut_4892 = p_pMsg.GetMsgArr(4892);

            if (arrOut_4892 != null)
            {
                if (maHbRdmSchedule == null)
                {
                    maHbRdmSchedule = new ObservableCollection<M_HbRdmSchedule>();
                }
                maHbRdmSchedule.Clear();
                foreach (var msgLoad in arrOut_4892)
                {
                    M_HbRdmSchedule pHbRdmSchedule = new M_HbRdmSchedule();
                    pHbRdmSchedule.Load(msgLoad);
                    maHbRdmSchedule.Add(pHbRdmSchedule);
                }
            }
            mHbStarPlainPayoff = new M_HbStarPlainPayoff();
            mHbStarPlainPayoff.Load(p_pMsg.GetMsgVal(4893));
            mHbStarRngIrAccrChancePayoff = new M_HbStarRngIrAccrChancePayoff();
            mHbStarRngIrAccrChancePayoff.Load(p_pMsg.GetMsgVal(4894));
            // The 5055 group uses the same rule, and it sits between the 4894 and 5058 records in
            // read order.
            ObservableCollection<CMsg> arrOut_5055 = p_pMsg.GetMsgArr(5055);

            if (arrOut_5055 != null)
            {
                if (maHbStarRngIrAccrChanceMon == null)
                {
                    maHbStarRngIrAccrChanceMon = new ObservableCollection<M_HbStarRngIrAccrChanceMon>();
                }
                maHbStarRngIrAccrChanceMon.Clear();
                foreach (var msgLoad in arrOut_5055)
                {
                    M_HbStarRngIrAccrChanceMon pHbStarRngIrAccrChanceMon = new M_HbStarRngIrAccrChanceMon();
                    pHbStarRngIrAccrChanceMon.Load(msgLoad);
                    maHbStarRngIrAccrChanceMon.Add(pHbStarRngIrAccrChanceMon);
                }
            }
            mHbStarPlainMon = new M_HbStarPlainMon();
            mHbStarPlainMon.Load(p_pMsg.GetMsgVal(5058));
        }

        public override CMsg ToMsg()
        {
            // The write order mirrors Load: records and groups go out in ascending key order, 4535
            // up to 5058.
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mInstInfo != null)
            {
                    pMsg.SetValue(4535, mInstInfo.ToMsg());
            }
            if (mHbMtrSchedule != null)
            {
                    pMsg.SetValue(4864, mHbMtrSchedule.ToMsg());
            }
            if (maHbRdmSchedule != null)
            {
                foreach (var goOut_4892 in maHbRdmSchedule)
                {
                    pMsg.SetValue(4892, goOut_4892.ToMsg());
                }
            }
            if (mHbStarPlainPayoff != null)
            {
                    pMsg.SetValue(4893, mHbStarPlainPayoff.ToMsg());
            }
            if (mHbStarRngIrAccrChancePayoff != null)
            {
                    pMsg.SetValue(4894, mHbStarRngIrAccrChancePayoff.ToMsg());
            }
            // Each monitoring row is written under key 5055, one SetValue call per row. A null or
            // empty collection writes nothing for that key.
            if (maHbStarRngIrAccrChanceMon != null)
            {
                foreach (var goOut_5055 in maHbStarRngIrAccrChanceMon)
                {
                    pMsg.SetValue(5055, goOut_5055.ToMsg());
                }
            }
            if (mHbStarPlainMon != null)
            {
                    pMsg.SetValue(5058, mHbStarPlainMon.ToMsg());
            }
            return pMsg;
        }

        public override string ToString()
        {
            // The dump order matches the key order, with each collection printed as a bracketed
            // block of numbered rows.
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mInstInfo", mInstInfo);
            DumpTag(sb, "mHbMtrSchedule", mHbMtrSchedule);
            if (maHbRdmSchedule != null)
            {
                sb.Append("maHbRdmSchedule:[\n");
                for (int i = 0; i < maHbRdmSchedule.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maHbRdmSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mHbStarPlainPayoff", mHbStarPlainPayoff);
            DumpTag(sb, "mHbStarRngIrAccrChancePayoff", mHbStarRngIrAccrChancePayoff);
            if (maHbStarRngIrAccrChanceMon != null)
            {
                sb.Append("maHbStarRngIrAccrChanceMon:[\n");
                for (int i = 0; i < maHbStarRngIrAccrChanceMon.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maHbStarRngIrAccrChanceMon[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpTag(sb, "mHbStarPlainMon", mHbStarPlainMon);
            DumpEnd(sb);
            return sb.ToString();
        }

    }

    /// <summary>
    /// Holds underlying code and type strings plus a nested rate index record. The code uses key
    /// 638, the same key M_HbPerfFlterPayoff uses for its sUnderCd.
    /// </summary>
    public class M_UnderIdx : CMsgBase // {iv4235}
    {
        public string sUnderCd;
        public string sHybridSymbolType;
        public M_ZalravikRateIndexB mZalravikRateIndexB;
        public M_UnderIdx()
        {
            m_iMsgNum = 4235;
            m_sMsgName = "M_UnderIdx";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            sUnderCd = p_pMsg.GetStrVal(638);
            sHybridSymbolType = p_pMsg.GetStrVal(2398);
            // The rate index record is always replaced on Load, while the two strings are
            // overwritten from their keys.
            mZalravikRateIndexB = new M_ZalravikRateIndexB();
            mZalravikRateIndexB.Load(p_pMsg.GetMsgVal(4603));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(638, sUnderCd);
            pMsg.SetValue(2398, sHybridSymbolType);
            if (mZalravikRateIndexB != null)
            {
                    pMsg.SetValue(4603, mZalravikRateIndexB.ToMsg());
            }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sUnderCd", sUnderCd);
            DumpTag(sb, "sHybridSymbolType", sHybridSymbolType);
            DumpTag(sb, "mZalravikRateIndexB", mZalravikRateIndexB);
            DumpEnd(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Flat record of strings and nullable doubles with no nested messages, so Load, ToMsg and
    /// ToString copy fields key by key.
    /// </summary>
    public class M_HbPerfFlterPayoff : CMsgBase // {iv4224}
    {
        public string sDayCntConv;
        /// <summary>
        /// The numeric fields start as null rather than 0 before any Load, so an unloaded object is
        /// distinguishable from one holding a zero.
        /// </summary>
        public double? dGearing  = null;
        public double? dMargin  = null;
        public string sUndPriceSelFunc;
        public string sUnderCd;
        public double? dCap  = null;
        public double? dFloor  = null;
        public string sObsFreqB;
        public M_HbPerfFlterPayoff()
        {
            m_iMsgNum = 4224;
            m_sMsgName = "M_HbPerfFlterPayoff";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            sDayCntConv = p_pMsg.GetStrVal(200);
            // GetDblVal's result is assigned straight to a double?, so whatever it yields for a
            // missing key lands here unchanged.
            dGearing = p_pMsg.GetDblVal(275);
            dMargin = p_pMsg.GetDblVal(337);
            sUndPriceSelFunc = p_pMsg.GetStrVal(486);
            sUnderCd = p_pMsg.GetStrVal(638);
            dCap = p_pMsg.GetDblVal(962);
            dFloor = p_pMsg.GetDblVal(963);
            sObsFreqB = p_pMsg.GetStrVal(2121);
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(200, sDayCntConv);
            // Null doubles go to SetValue as they are, and nothing is defaulted to 0 on the way
            // out.
            pMsg.SetValue(275, dGearing);
            pMsg.SetValue(337, dMargin);
            pMsg.SetValue(486, sUndPriceSelFunc);
            pMsg.SetValue(638, sUnderCd);
            pMsg.SetValue(962, dCap);
            pMsg.SetValue(963, dFloor);
            pMsg.SetValue(2121, sObsFreqB);
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sDayCntConv", sDayCntConv);
            // DumpTag receives the nullable values directly, so null and 0 can print differently.
            DumpTag(sb, "dGearing", dGearing);
            DumpTag(sb, "dMargin", dMargin);
            DumpTag(sb, "sUndPriceSelFunc", sUndPriceSelFunc);
            DumpTag(sb, "sUnderCd", sUnderCd);
            DumpTag(sb, "dCap", dCap);
            DumpTag(sb, "dFloor", dFloor);
            DumpTag(sb, "sObsFreqB", sObsFreqB);
            DumpEnd(sb);
            return sb.ToString();
        }

    }

    /// <summary>
    /// One row of M_HbAccrAutoPlain's redemption group: a date string and a nested coupon schedule.
    /// </summary>
    public class M_HbRdmSchedule : CMsgBase // {iv4218}
    {
        /// <summary>
        /// Holds the value from GetDateVal as a string, and ToMsg writes it back unchanged; the n
        /// prefix does not make it numeric.
        /// </summary>
        public string nRedemDate;
        public M_IrCpnSchedule mIrCpnSchedule;
        public M_HbRdmSchedule()
        {
            m_iMsgNum = 4218;
            m_sMsgName = "M_HbRdmSchedule";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            nRedemDate = p_pMsg.GetDateVal(1094);
            mIrCpnSchedule = new M_IrCpnSchedule();
            // Key 4631 holds a single nested record here, while M_IrCapFloorDigital reads the same
            // key as a repeating group with GetMsgArr.
            mIrCpnSchedule.Load(p_pMsg.GetMsgVal(4631));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(1094, nRedemDate);
            if (mIrCpnSchedule != null)
            {
                    pMsg.SetValue(4631, mIrCpnSchedule.ToMsg());
            }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "nRedemDate", nRedemDate);
            DumpTag(sb, "mIrCpnSchedule", mIrCpnSchedule);
            DumpEnd(sb);
            return sb.ToString();
        }

    }

    /// <summary>
    /// Groups three nested result records under keys 4834, 4836 and 4837. It has no scalar fields
    /// of its own.
    /// </summary>
    public class M_FiOut : CMsgBase // {iv4198}
    {
        public M_FiPrice mFiPrice;
        public M_FiDiffSens mFiDiffSens;
        public M_FiEffSens mFiEffSens;
        public M_FiOut()
        {
            m_iMsgNum = 4198;
            m_sMsgName = "M_FiOut";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            // All three records are rebuilt on each Load, so references taken from a previous Load
            // no longer point at the current values.
            mFiPrice = new M_FiPrice();
            mFiPrice.Load(p_pMsg.GetMsgVal(4834));
            mFiDiffSens = new M_FiDiffSens();
            mFiDiffSens.Load(p_pMsg.GetMsgVal(4836));
            mFiEffSens = new M_FiEffSens();
            mFiEffSens.Load(p_pMsg.GetMsgVal(4837));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            if (mFiPrice != null)
            {
                    pMsg.SetValue(4834, mFiPrice.ToMsg());
            }
            if (mFiDiffSens != null)
            {
                    pMsg.SetValue(4836, mFiDiffSens.ToMsg());
            }
            if (mFiEffSens != null)
            {
                    pMsg.SetValue(4837, mFiEffSens.ToMsg());
            }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "mFiPrice", mFiPrice);
            DumpTag(sb, "mFiDiffSens", mFiDiffSens);
            DumpTag(sb, "mFiEffSens", mFiEffSens);
            DumpEnd(sb);
            return sb.ToString();
        }

    }

    /// <summary>
    /// Holds an amount, a fixing date, two fixing flags and a repeating cancel schedule. M_FiEmbOpt
    /// keeps this record under key 4829.
    /// </summary>
    public class M_FiCancelable : CMsgBase // {iv4192}
    {
        /// <summary>
        /// The nullable flags and amount stay null until Load assigns them, and ToMsg sends them
        /// through SetValue even when null.
        /// </summary>
        public double? dFixedAmt  = null;
        public bool? bFixingYN  = null;
        public string nFixingDate;
        public bool? bAmtFixingYN  = null;
        public ObservableCollection<M_FiCancelSchedule> maFiCancelSchedule;
        public M_FiCancelable()
        {
            m_iMsgNum = 4192;
            m_sMsgName = "M_FiCancelable";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            dFixedAmt = p_pMsg.GetDblVal(234);
            bFixingYN = p_pMsg.GetBoolVal(874);
            nFixingDate = p_pMsg.GetDateVal(1095);
            bAmtFixingYN = p_pMsg.GetBoolVal(2086);
            // A null schedule array keeps earlier schedule rows. A present one clears the existing
            // collection and reloads it in array order.
            ObservableCollection<CMsg> arrOut_4832 = p_pMsg.GetMsgArr(4832);

            if (arrOut_4832 != null)
            {
                if (maFiCancelSchedule == null)
                {
                    maFiCancelSchedule = new ObservableCollection<M_FiCancelSchedule>();
                }
                maFiCancelSchedule.Clear();
                foreach (var msgLoad in arrOut_4832)
                {
                    M_FiCancelSchedule pFiCancelSchedule = new M_FiCancelSchedule();
                    pFiCancelSchedule.Load(msgLoad);
                    maFiCancelSchedule.Add(pFiCancelSchedule);
                }
            }
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(234, dFixedAmt);
            pMsg.SetValue(874, bFixingYN);
            pMsg.SetValue(1095, nFixingDate);
            pMsg.SetValue(2086, bAmtFixingYN);
            // Schedule rows are written one SetValue call each under key 4832, after the four
            // scalar keys.
            if (maFiCancelSchedule != null)
            {
                foreach (var goOut_4832 in maFiCancelSchedule)
                {
                    pMsg.SetValue(4832, goOut_4832.ToMsg());
                }
            }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "dFixedAmt", dFixedAmt);
            DumpTag(sb, "bFixingYN", bFixingYN);
            DumpTag(sb, "nFixingDate", nFixingDate);
            DumpTag(sb, "bAmtFixingYN", bAmtFixingYN);
            // The schedule is dumped as numbered rows, or left out when the collection is null.
            if (maFiCancelSchedule != null)
            {
                sb.Append("maFiCancelSchedule:[\n");
                for (int i = 0; i < maFiCancelSchedule.Count; i++)
                {
                    sb.Append(string.Format("row[{0}] ", i) + maFiCancelSchedule[i].ToString());
                }
                sb.Append("]\n");
            }
            DumpEnd(sb);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Top of a nesting chain: it holds M_FiCancelable, which holds M_FiCancelSchedule rows, so one
    /// Load or ToMsg call here walks all three levels.
    /// </summary>
    public class M_FiEmbOpt : CMsgBase // {iv4188}
    {
        /// <summary>
        /// Declared before sGrntPayTmptB, but Load, ToMsg and ToString all handle sGrntPayTmptB
        /// first because it has the lower key, 4768.
        /// </summary>
        public bool? bCancelableYN  = null;
        public string sGrntPayTmptB;
        public M_FiCancelable mFiCancelable;
        public M_FiGrntRedem mFiGrntRedem;
        public M_FiGrntMatur mFiGrntMatur;
        public M_FiEmbOpt()
        {
            m_iMsgNum = 4188;
            m_sMsgName = "M_FiEmbOpt";
        }
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) { return; }
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());
            sGrntPayTmptB = p_pMsg.GetStrVal(4768);
            bCancelableYN = p_pMsg.GetBoolVal(4769);
            // The three nested records are replaced on every Load, in key order 4829, 4830, 4831.
            mFiCancelable = new M_FiCancelable();
            mFiCancelable.Load(p_pMsg.GetMsgVal(4829));
            mFiGrntRedem = new M_FiGrntRedem();
            mFiGrntRedem.Load(p_pMsg.GetMsgVal(4830));
            mFiGrntMatur = new M_FiGrntMatur();
            mFiGrntMatur.Load(p_pMsg.GetMsgVal(4831));
        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);
            pMsg.SetValue(4768, sGrntPayTmptB);
            pMsg.SetValue(4769, bCancelableYN);
            // Each nested record is written only when non-null, so a partly filled object produces
            // a message with fewer keys.
            if (mFiCancelable != null)
            {
                    pMsg.SetValue(4829, mFiCancelable.ToMsg());
            }
            if (mFiGrntRedem != null)
            {
                    pMsg.SetValue(4830, mFiGrntRedem.ToMsg());
            }
            if (mFiGrntMatur != null)
            {
                    pMsg.SetValue(4831, mFiGrntMatur.ToMsg());
            }
            return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sb = DumpBegin(m_iMsgNum, m_sMsgName);
            DumpTag(sb, "sGrntPayTmptB", sGrntPayTmptB);
            DumpTag(sb, "bCancelableYN", bCancelableYN);
            DumpTag(sb, "mFiCancelable", mFiCancelable);
            DumpTag(sb, "mFiGrntRedem", mFiGrntRedem);
            DumpTag(sb, "mFiGrntMatur", mFiGrntMatur);
            DumpEnd(sb);
            return sb.ToString();
        }
    }
}
